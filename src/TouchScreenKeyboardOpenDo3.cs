/*
 * Wraps the three-argument TouchScreenKeyboard.Open taking text, keyboard type and autocorrection.
 * The opened keyboard goes to result and each input is echoed to its output. In fires the default
 * trigger, then the custom triggers this block opts into.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"TouchScreenKeyboard.Open()

Input parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - result (TouchScreenKeyboard)
")]
    [VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
    public class TouchScreenKeyboardOpenDo3 : LogicBlock
    {
		
		
		public Variable textIn;
		public Variable textOut;
		
		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;
		
		public Variable autocorrectionIn;
		public Variable autocorrectionOut;
		
		
		public Variable result;


   public    TouchScreenKeyboardOpenDo3() 
        { 
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
	
		[EntryTrigger]
		public void In()
		{
			// A null autocorrection value fails the bool unbox and aborts In with no output
			// written. A null text passes through as a null string.
			result.Value = TouchScreenKeyboard.Open( ( string )textIn.Value , ( TouchScreenKeyboardType )( int )keyboardTypeIn.Value , ( bool )autocorrectionIn.Value );
			
			textOut.Value = textIn.Value;	
			keyboardTypeOut.Value = keyboardTypeIn.Value;	
			autocorrectionOut.Value = autocorrectionIn.Value;	
			
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
