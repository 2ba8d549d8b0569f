/*
 * Opens the keyboard with text, type, autocorrection and multiline only, stores the handle in
 * result and passes the four inputs through unchanged. In does the work in one pass: cast, call
 * Open, copy, then fire the default trigger followed by the custom triggers.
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
 - multiline (Boolean)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - result (TouchScreenKeyboard)
")]
    [VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
    public class TouchScreenKeyboardOpenDo2 : LogicBlock
    {
		
		
		public Variable textIn;
		public Variable textOut;
		
		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;
		
		public Variable autocorrectionIn;
		public Variable autocorrectionOut;
		
		public Variable multilineIn;
		public Variable multilineOut;
		
		
		public Variable result;


   public    TouchScreenKeyboardOpenDo2() 
        { 
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
	
		[EntryTrigger]
		public void In()
		{
			// The double cast on keyboardType accepts a boxed int or enum. A boxed long or string
			// throws InvalidCastException, which this block does not catch.
			result.Value = TouchScreenKeyboard.Open( ( string )textIn.Value , ( TouchScreenKeyboardType )( int )keyboardTypeIn.Value , ( bool )autocorrectionIn.Value , ( bool )multilineIn.Value );
			
			textOut.Value = textIn.Value;	
			keyboardTypeOut.Value = keyboardTypeIn.Value;	
			autocorrectionOut.Value = autocorrectionIn.Value;	
			multilineOut.Value = multilineIn.Value;	
			
		    ActivateTrigger();
			// Custom triggers fire after the default trigger, never before it.
			ActivateCustomTriggers();
		}
		
		

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
