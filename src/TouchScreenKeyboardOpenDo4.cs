/*
 * Opens the keyboard from text and keyboard type alone, writes the result handle and echoes both
 * inputs. It then fires the default trigger followed by the custom triggers.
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

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - result (TouchScreenKeyboard)
")]
    [VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
    public class TouchScreenKeyboardOpenDo4 : LogicBlock
    {
		
		
		public Variable textIn;
		public Variable textOut;
		
		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;
		
		
		public Variable result;


   public    TouchScreenKeyboardOpenDo4() 
        { 
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
	
		[EntryTrigger]
		public void In()
		{
			// keyboardType is unboxed as int first, so storing either the enum or an int works. A
			// null value throws NullReferenceException out of In.
			result.Value = TouchScreenKeyboard.Open( ( string )textIn.Value , ( TouchScreenKeyboardType )( int )keyboardTypeIn.Value );
			
			textOut.Value = textIn.Value;	
			keyboardTypeOut.Value = keyboardTypeIn.Value;	
			
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
