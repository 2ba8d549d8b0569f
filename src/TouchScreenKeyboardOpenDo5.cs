/*
 * Passes only the text input to TouchScreenKeyboard.Open and stores the returned keyboard in
 * result. text is copied to textOut before the default and custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"TouchScreenKeyboard.Open()

Input parameters:
 - text (String)

Output parameters:
 - text (String)
 - result (TouchScreenKeyboard)
")]
    [VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
    public class TouchScreenKeyboardOpenDo5 : LogicBlock
    {
		
		
		public Variable textIn;
		public Variable textOut;
		
		
		public Variable result;


   public    TouchScreenKeyboardOpenDo5() 
        { 
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
	
		[EntryTrigger]
		public void In()
		{
			// The string cast accepts null, so an unset text input does not throw here. Any
			// non-string value throws InvalidCastException.
			result.Value = TouchScreenKeyboard.Open( ( string )textIn.Value  );
			
			textOut.Value = textIn.Value;	
			
		    ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
