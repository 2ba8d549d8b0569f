/*
 * Opens the on-screen keyboard through the six-argument TouchScreenKeyboard.Open and stores the
 * returned keyboard in result. Each input is mirrored onto its output. In makes the call, writes
 * all outputs, then fires the default trigger and after it the custom triggers that
 * GetUseCustomTriggers turns on. Unlike the constructor block there is no try block and no Error
 * trigger, so a failed cast or call propagates out of In.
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
 - alert (Boolean)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - alert (Boolean)
 - result (TouchScreenKeyboard)
")]
    [VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
    public class TouchScreenKeyboardOpenDo : LogicBlock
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
		
		public Variable alertIn;
		public Variable alertOut;
		
		
		public Variable result;


   public    TouchScreenKeyboardOpenDo() 
        { 
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
	
		[EntryTrigger]
		public void In()
		{
			// keyboardType must be boxed as int or as the enum itself for the int unbox to
			// succeed. A null Boolean input throws here before any output is written.
			result.Value = TouchScreenKeyboard.Open( ( string )textIn.Value , ( TouchScreenKeyboardType )( int )keyboardTypeIn.Value , ( bool )autocorrectionIn.Value , ( bool )multilineIn.Value , ( bool )secureIn.Value , ( bool )alertIn.Value );
			
			textOut.Value = textIn.Value;	
			keyboardTypeOut.Value = keyboardTypeIn.Value;	
			autocorrectionOut.Value = autocorrectionIn.Value;	
			multilineOut.Value = multilineIn.Value;	
			secureOut.Value = secureIn.Value;	
			alertOut.Value = alertIn.Value;	
			
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
