/*
 * Supplies Input.inputString each time the inputString variable is read, through the getter named
 * in the attribute rather than an entry trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlock("inputString", "UnityEngine/Input", ParentName="Input Get")]
    [VisualLogicBlockDescription(@"Return inputString (String) property of Input")]
    public class InputinputStringGet
        : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate="inputStringOut_onGetValue")]
        public Variable inputString;
        
        
		public InputinputStringGet()
        {
        }
        
        public void inputStringOut_onGetValue(VariableEventArgs args)
        {
            // Holds only the characters typed during the current frame, so reads taken in
            // different frames can differ.
            args.variableValue = Input.inputString;
        }
    }
}
