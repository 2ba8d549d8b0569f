/*
 * Reads the active flag from a TouchScreenKeyboard instance into activeOut. If no keyboard is
 * supplied, it reports an error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return active (Boolean) property of TouchScreenKeyboard")]
    [VisualLogicBlock("active", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
    public class TouchScreenKeyboardactiveGet : LogicBlock
    {
		
		public Variable TouchScreenKeyboardIn;
		public Variable activeOut;
		public Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for both an unset input and a value of another type, so
			// either case takes the Error branch.
			TouchScreenKeyboard touchscreenkeyboardIn = TouchScreenKeyboardIn.Value as TouchScreenKeyboard;
			// The conditional maps the null check to 1 or 0, so the switch has exactly two
			// reachable cases.
			switch( touchscreenkeyboardIn !=  null ? 1 : 0 )
			{
				case 1:
					activeOut.Value = touchscreenkeyboardIn.active;				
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
