/*
 * Calls the full seven-argument TouchScreenKeyboard.Open, including placeholder text, and
 * publishes the returned keyboard in result alongside copies of all seven inputs. Its inputs and
 * outputs match the constructor block, but it uses the static Open call. It has neither a try
 * block nor an Error trigger, so any cast or call failure escapes In uncaught. On success In fires
 * the default trigger and then the custom triggers enabled by GetUseCustomTriggers.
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
 - textPlaceholder (String)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - alert (Boolean)
 - textPlaceholder (String)
 - result (TouchScreenKeyboard)
")]
    [VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
    public class TouchScreenKeyboardOpenDo6 : LogicBlock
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
		
		public Variable textPlaceholderIn;
		public Variable textPlaceholderOut;
		
		public Variable result;


   public    TouchScreenKeyboardOpenDo6() 
        { 
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
	
		[EntryTrigger]
		public void In()
		{
			// Both string inputs tolerate null. The four Boolean inputs must hold a boxed bool and
			// keyboardType a boxed int or enum, or this line throws.
			result.Value = TouchScreenKeyboard.Open( ( string )textIn.Value , ( TouchScreenKeyboardType )( int )keyboardTypeIn.Value , ( bool )autocorrectionIn.Value , ( bool )multilineIn.Value , ( bool )secureIn.Value , ( bool )alertIn.Value , ( string )textPlaceholderIn.Value );
			
			textOut.Value = textIn.Value;	
			keyboardTypeOut.Value = keyboardTypeIn.Value;	
			autocorrectionOut.Value = autocorrectionIn.Value;	
			multilineOut.Value = multilineIn.Value;	
			secureOut.Value = secureIn.Value;	
			alertOut.Value = alertIn.Value;	
			// Outputs copy the raw input objects, not the cast values.
			textPlaceholderOut.Value = textPlaceholderIn.Value;	
			
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
