using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Area with a Rect, a text and a style. Only the Rect input must be non-null, because it is
	/// unboxed, while the text and style may be null.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - screenRect (Rect)
 - text (String)
 - style (GUIStyle)
")]
	[VisualLogicBlockAttribute( "BeginArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	public class GUILayoutBeginAreaDo5 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable screenRectIn;
		public Obvobex.Elrivik.Runtime.Variable screenRectOut;
		public Obvobex.Elrivik.Runtime.Variable textIn;
		public Obvobex.Elrivik.Runtime.Variable textOut;
		public Obvobex.Elrivik.Runtime.Variable styleIn;
		public Obvobex.Elrivik.Runtime.Variable styleOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginAreaDo5() : base()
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
			GUILayout.BeginArea((UnityEngine.Rect)screenRectIn.Value, (string)textIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
			
			// Assign outputs (include the default ones).
			screenRectOut.Value = screenRectIn.Value;
			textOut.Value = textIn.Value;
			// All three outputs are set before the triggers fire, so blocks inside the area read
			// this call's values.
			styleOut.Value = styleIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This closes the area only after the wired blocks have drawn, and must stay paired
			// with the BeginArea above.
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
