/*
 * Builds a TouchScreenKeyboard from seven input variables and stores it in result. Each input is
 * then echoed to its matching output. In is the only entry point: it casts the inputs, constructs
 * the keyboard, copies the inputs across and fires the default trigger. Any exception inside the
 * try block sends control to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Create")]
	[VisualLogicBlockDescription(@"TouchScreenKeyboard Constructor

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
 - result (Instance of TouchScreenKeyboard)
 - errorMessage (String)
")]
    public class TouchScreenKeyboardConstructor : LogicBlock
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
		public Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            // Both triggers are registered because In fires exactly one of them.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{			
			try
			{
				// keyboardType is unboxed as int before becoming the enum, so a boxed int or enum
				// works but other numeric types throw. A null Boolean input also throws.
				result.Value = new TouchScreenKeyboard( ( string )textIn.Value , ( TouchScreenKeyboardType )( int )keyboardTypeIn.Value , ( bool )autocorrectionIn.Value , ( bool )multilineIn.Value , ( bool )secureIn.Value , ( bool )alertIn.Value , ( string )textPlaceholderIn.Value );			
				
				textOut.Value = textIn.Value;	
				keyboardTypeOut.Value = keyboardTypeIn.Value;	
				autocorrectionOut.Value = autocorrectionIn.Value;	
				multilineOut.Value = multilineIn.Value;	
				secureOut.Value = secureIn.Value;	
				alertOut.Value = alertIn.Value;	
				textPlaceholderOut.Value = textPlaceholderIn.Value;	
				
				ActivateTrigger();
			}
			catch
			{
				// result is not assigned on this path. Anything thrown by ActivateTrigger inside
				// the try also lands here.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
		
		

    }
}
