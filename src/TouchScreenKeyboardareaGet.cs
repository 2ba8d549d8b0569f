/*
 * Exposes the static TouchScreenKeyboard.area as a value read on demand. There is no entry
 * trigger, only a getter callback bound by name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("area", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return area (Rect) property of TouchScreenKeyboard")]
    public class TouchScreenKeyboardareaGet : LogicBlock
    {
		
		/// <summary>
		/// This string must match the callback method's name below.
		/// </summary>
		[ParameterEvents( OnGetValueDelegate = "areaOut_onGetValue")]
		public Variable area;


   public    TouchScreenKeyboardareaGet() 
        { 
        }
			
		public void areaOut_onGetValue( VariableEventArgs args)
		{
			args.variableValue = TouchScreenKeyboard.area;				
		}
		
    }
}
