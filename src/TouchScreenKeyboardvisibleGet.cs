/*
 * Supplies the static TouchScreenKeyboard.visible whenever the visible variable is read, through a
 * getter callback bound by name. The block registers no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return visible (Boolean) property of TouchScreenKeyboard")]
    [VisualLogicBlock("visible", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
    public class TouchScreenKeyboardvisibleGet : LogicBlock
    {
		
		[ParameterEvents( OnGetValueDelegate = "visibleOut_onGetValue")]
		public Variable visible;


   public    TouchScreenKeyboardvisibleGet() 
        { 
        }
			
		/// <summary>
		/// The visibility is looked up again on every read rather than stored by this block.
		/// </summary>
		public void visibleOut_onGetValue( VariableEventArgs args)
		{
			args.variableValue = TouchScreenKeyboard.visible;				
		}
		
    }
}
