/*
 * Calls the five-argument TouchScreenKeyboard.Open with text, type, autocorrection, multiline and
 * secure, puts the keyboard in result and copies those five inputs to their outputs. Control
 * enters through In, which has no exception handling. It leaves through the default trigger and
 * then the custom triggers switched on by GetUseCustomTriggers.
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
 - secure (Boolean)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - result (TouchScreenKeyboard)
")]
    [VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
    public class TouchScreenKeyboardOpenDo1 : LogicBlock
    {
		
		
		public Variable textIn;
		public Variable textOut;
		
		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;
		
		public Variable autocorrectionIn;
		public Variable autocorrectionOut;
		
		public Variable multilineIn;
		public Variable multilineOut;
		
		public Variable secureIn;
		public Variable secureOut;
		
		
		public Variable result;


   public    TouchScreenKeyboardOpenDo1() 
        { 
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
	
		[EntryTrigger]
		public void In()
		{
			// Casts run left to right, so a bad keyboardType or a null Boolean throws before Open
			// is reached and before result changes.
			result.Value = TouchScreenKeyboard.Open( ( string )textIn.Value , ( TouchScreenKeyboardType )( int )keyboardTypeIn.Value , ( bool )autocorrectionIn.Value , ( bool )multilineIn.Value , ( bool )secureIn.Value );
			
			textOut.Value = textIn.Value;	
			keyboardTypeOut.Value = keyboardTypeIn.Value;	
			autocorrectionOut.Value = autocorrectionIn.Value;	
			multilineOut.Value = multilineIn.Value;	
			secureOut.Value = secureIn.Value;	
			
		    // All outputs are set before either trigger fires.
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
