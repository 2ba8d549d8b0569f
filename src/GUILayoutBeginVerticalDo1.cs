using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Vertical group with a style and options. It shares its display name with the other
	/// BeginVertical blocks, and the input set tells them apart.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginVertical()

Input parameters:
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlockAttribute( "BeginVertical", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	public class GUILayoutBeginVerticalDo1 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable styleIn;
		public Obvobex.Elrivik.Runtime.Variable styleOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginVerticalDo1() : base()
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
			GUILayout.BeginVertical((UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Assign outputs (include the default ones).
			styleOut.Value = styleIn.Value;
			// Outputs are assigned before any trigger fires, so downstream blocks see this call's
			// values.
			optionsOut.Value = optionsIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This closes the group after all wired blocks have drawn, so nested controls stay
			// inside it.
			GUILayout.EndVertical();
			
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
