/*
 * Exposes Input.anyKeyDown as a value pulled on demand. There is no entry trigger, and a read of
 * the variable calls the method named in its attribute.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anyKeyDown", "UnityEngine/Input", ParentName="Input Get")]
    [VisualLogicBlockDescription(@"Return anyKeyDown (Boolean) property of Input")]
    public class InputanyKeyDownGet
        : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate="anyKeyDownOut_onGetValue")]
        public Variable anyKeyDown;
        
        
		public InputanyKeyDownGet()
        {
        }
        
        public void anyKeyDownOut_onGetValue(VariableEventArgs args)
        {
            // True only during the frame in which a key or mouse button is first pressed.
            args.variableValue = Input.anyKeyDown;
        }
    }
}
