/*
 * Sets the static TouchScreenKeyboard.hideInput from its one input variable, needing no keyboard
 * instance. It then fires the default trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideInput", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets hideInput (Boolean) property of TouchScreenKeyboard")]
    public class TouchScreenKeyboardhideInputSet : LogicBlock
    {
		
		public Variable hideInput;


   public    TouchScreenKeyboardhideInputSet() 
        { 
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
	
		[EntryTrigger]
		public void In()
		{
			// There is no Error trigger: a null or non-bool input throws from the unbox and leaves
			// In before any trigger fires.
			TouchScreenKeyboard.hideInput = ( bool )hideInput.Value;				
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
