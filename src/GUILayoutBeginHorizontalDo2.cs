using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Horizontal group with a text, a style and options. A null text or style passes through the
	/// casts as null, because both are reference types.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginHorizontal()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlockAttribute( "BeginHorizontal", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	public class GUILayoutBeginHorizontalDo2 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable textIn;
		public Obvobex.Elrivik.Runtime.Variable textOut;
		public Obvobex.Elrivik.Runtime.Variable styleIn;
		public Obvobex.Elrivik.Runtime.Variable styleOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginHorizontalDo2() : base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			// This is the default trigger that ActivateTrigger fires while the group is open.
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			
			// Do nothing in "off" mode.
			StackOff();
			
			// Execute the action for given input parameters.
			GUILayout.BeginHorizontal((string)textIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Assign outputs (include the default ones).
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			// Inputs are copied to outputs before the triggers fire, so blocks running inside the
			// group can read them.
			optionsOut.Value = optionsIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This ends the group only after the wired blocks have run. Moving it earlier would
			// place their controls outside the group.
			GUILayout.EndHorizontal();
			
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
