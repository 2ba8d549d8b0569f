/*
 * Copies the done flag of a given TouchScreenKeyboard into doneOut and fires the default trigger.
 * When the input is not a keyboard it fires Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return done (Boolean) property of TouchScreenKeyboard")]
    [VisualLogicBlock("done", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
    public class TouchScreenKeyboarddoneGet : LogicBlock
    {
		
		public Variable TouchScreenKeyboardIn;
		public Variable doneOut;
		public Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// Any input that is null or not a TouchScreenKeyboard becomes null here and is
			// reported rather than thrown.
			TouchScreenKeyboard touchscreenkeyboardIn = TouchScreenKeyboardIn.Value as TouchScreenKeyboard;
			switch( touchscreenkeyboardIn !=  null ? 1 : 0 )
			{
				case 1:
					doneOut.Value = touchscreenkeyboardIn.done;				
					ActivateTrigger();
				break;							
				case 0:
					errorMessage.Value = "TouchScreenKeyboard is NULL";
					ActivateTrigger("Error");
				break;				
			}
		}
		
		

    }
}
