using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that opens a horizontal group with only layout options. The blocks wired to it run
	/// inside the group, and the group is closed before the block returns.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginHorizontal()

Input parameters:
 - options (GUILayoutOption[])

Output parameters:
 - options (GUILayoutOption[])
")]
	[VisualLogicBlockAttribute( "BeginHorizontal", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	public class GUILayoutBeginHorizontalDo : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginHorizontalDo() : base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			// This is the default trigger that ActivateTrigger fires. Blocks on it run while the
			// group is still open.
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			
			// Do nothing in "off" mode.
			StackOff();
			
			// Execute the action for given input parameters.
			GUILayout.BeginHorizontal((UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Assign outputs (include the default ones).
			optionsOut.Value = optionsIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This must pair with the BeginHorizontal above in the same call. It comes only after
			// the wired blocks have run, so that their controls land inside the group.
			GUILayout.EndHorizontal();
			
			// Revert back to "on" stack mode.
			StackOn();
		}
		/// <summary>
		/// Returning true lets ActivateCustomTriggers reach the blocks on custom output triggers.
		/// </summary>
		public override bool GetUseCustomTriggers() 
		{ 
			return true;		
		}
		#endregion
	}
}
