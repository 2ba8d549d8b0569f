/*
 * Sets the global Input.compensateSensors flag from its boolean input on entry, then fires Exit
 * followed by the base custom triggers. The change is global, so every later read, including the
 * compensateSensors Get block, sees it.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlock("compensateSensors", "UnityEngine/Input", ParentName="Input Set")]
    [VisualLogicBlockDescription(@"Sets compensateSensors (Boolean) property of Input")]
    public class InputcompensateSensorsSet
        : LogicBlock
    {
        public Variable compensateSensors;
        
        
		public InputcompensateSensorsSet()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // Unboxing cast: an empty or non-bool input throws here, and no trigger fires.
            Input.compensateSensors = ((bool)(this.compensateSensors.Value));
            this.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
