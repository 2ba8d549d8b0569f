/*
 * Replaces the text of a supplied TouchScreenKeyboard with textIn and forwards the same keyboard
 * through TouchScreenKeyboardOut. A null keyboard is reported through errorMessage and the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("text", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
	[VisualLogicBlockDescription("Sets text (String) property of TouchScreenKeyboard")]
    public class TouchScreenKeyboardtextSet : LogicBlock
    {
		
		public Variable TouchScreenKeyboardIn;
		public Variable textIn;
		public Variable TouchScreenKeyboardOut;
		public Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			TouchScreenKeyboard touchscreenkeyboardIn = TouchScreenKeyboardIn.Value as TouchScreenKeyboard;
			switch( touchscreenkeyboardIn !=  null ? 1 : 0 )
			{
				case 1:
					// A null textIn casts to a null string without throwing, so it reaches the
					// text setter as is.
					touchscreenkeyboardIn.text = ( string )textIn.Value;				
					TouchScreenKeyboardOut.Value = touchscreenkeyboardIn;				
					ActivateTrigger();
				break;							
				case 0:
					// The keyboard output is not written on this path.
					errorMessage.Value = "TouchScreenKeyboard is NULL";
					ActivateTrigger("Error");
				break;				
			}
		}
		
		

    }
}
