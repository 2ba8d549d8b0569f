using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Area with a Rect and a text. The Rect must hold a boxed Rect, because unboxing null or
	/// another type throws, while the text may be null.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - text (String)

Output parameters:
 - screenRect (Rect)
 - text (String)
")]
	[VisualLogicBlockAttribute( "BeginArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	public class GUILayoutBeginAreaDo1 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable screenRectIn;
		public Obvobex.Elrivik.Runtime.Variable screenRectOut;
		public Obvobex.Elrivik.Runtime.Variable textIn;
		public Obvobex.Elrivik.Runtime.Variable textOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginAreaDo1() : base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			// This is the default trigger that ActivateTrigger fires while the area is open.
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			
			// Do nothing in "off" mode.
			StackOff();
			
			// Execute the action for given input parameters.
			GUILayout.BeginArea((UnityEngine.Rect)screenRectIn.Value, (string)textIn.Value);
			
			// Assign outputs (include the default ones).
			screenRectOut.Value = screenRectIn.Value;
			// Outputs are assigned before the triggers fire, so blocks drawing in the area see
			// this call's values.
			textOut.Value = textIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This closes the area only after the wired blocks have drawn, so their controls stay
			// inside the rectangle.
			GUILayout.EndArea();
			
			// Revert back to "on" stack mode.
			StackOn();
		}
		/// <summary>
		/// Returning true is what lets ActivateCustomTriggers run the custom-trigger blocks.
		/// </summary>
		public override bool GetUseCustomTriggers() 
		{ 
			return true;		
		}
		#endregion
	}
}
