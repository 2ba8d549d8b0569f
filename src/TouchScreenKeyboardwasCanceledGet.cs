/*
 * Reports whether a supplied TouchScreenKeyboard was canceled by writing its wasCanceled flag to
 * wascanceledOut. When the input holds no keyboard it falls back to errorMessage and the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return wasCanceled (Boolean) property of TouchScreenKeyboard")]
    [VisualLogicBlock("wasCanceled", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
    public class TouchScreenKeyboardwasCanceledGet : LogicBlock
    {
		
		public Variable TouchScreenKeyboardIn;
		public Variable wascanceledOut;
		public Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// Null and wrong-typed inputs both become null through as, so neither throws.
			TouchScreenKeyboard touchscreenkeyboardIn = TouchScreenKeyboardIn.Value as TouchScreenKeyboard;
			switch( touchscreenkeyboardIn !=  null ? 1 : 0 )
			{
				case 1:
					// Only the success branch writes wascanceledOut.
					wascanceledOut.Value = touchscreenkeyboardIn.wasCanceled;				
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
