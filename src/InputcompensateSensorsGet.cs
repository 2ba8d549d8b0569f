/*
 * Supplies the current Input.compensateSensors setting on each read of the variable, so it
 * reflects any earlier change from the matching Set block.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlock("compensateSensors", "UnityEngine/Input", ParentName="Input Get")]
    [VisualLogicBlockDescription(@"Return compensateSensors (Boolean) property of Input")]
    public class InputcompensateSensorsGet
        : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate="compensateSensorsOut_onGetValue")]
        public Variable compensateSensors;
        
        
		public InputcompensateSensorsGet()
        {
        }
        
        /// <summary>
        /// The attribute names this method by string, so renaming one requires changing the other.
        /// </summary>
        public void compensateSensorsOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Input.compensateSensors;
        }
    }
}
