/*
 * Reads the current text of a supplied TouchScreenKeyboard into textOut. A missing or wrong-typed
 * keyboard instead writes errorMessage and takes the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return text (String) property of TouchScreenKeyboard")]
    [VisualLogicBlock("text", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
    public class TouchScreenKeyboardtextGet : LogicBlock
    {
		
		public Variable TouchScreenKeyboardIn;
		public Variable textOut;
		public Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// Using as rather than a direct cast keeps a bad input from throwing and sends it to
			// the null branch.
			TouchScreenKeyboard touchscreenkeyboardIn = TouchScreenKeyboardIn.Value as TouchScreenKeyboard;
			switch( touchscreenkeyboardIn !=  null ? 1 : 0 )
			{
				case 1:
					// Only this branch writes textOut; on error the block leaves it untouched.
					textOut.Value = touchscreenkeyboardIn.text;				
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
