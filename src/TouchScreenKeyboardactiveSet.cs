/*
 * Writes the active flag onto a supplied TouchScreenKeyboard and hands the same instance on
 * through TouchScreenKeyboardOut. With no usable keyboard it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets active (Boolean) property of TouchScreenKeyboard")]
    [VisualLogicBlock("active", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Set")]
    public class TouchScreenKeyboardactiveSet : LogicBlock
    {
		
		public Variable TouchScreenKeyboardIn;
		public Variable activeIn;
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
					// A null activeIn throws here, after the null check has passed, and is not
					// caught.
					touchscreenkeyboardIn.active = ( bool )activeIn.Value;				
					// The output references the very object that was modified, so it already
					// carries the new flag.
					TouchScreenKeyboardOut.Value = touchscreenkeyboardIn;				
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
