using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Overload that adds a style to the horizontal group. It shares its display name with the
	/// other BeginHorizontal blocks, and the input set tells them apart.
	/// </summary>
	[VisualLogicBlockAttribute( "BeginHorizontal", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginHorizontal()

Input parameters:
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	public class GUILayoutBeginHorizontalDo1 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable styleIn;
		public Obvobex.Elrivik.Runtime.Variable styleOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginHorizontalDo1() : base()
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
			GUILayout.BeginHorizontal((UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Assign outputs (include the default ones).
			styleOut.Value = styleIn.Value;
			// Outputs are set before any trigger fires, so downstream blocks read this call's
			// values.
			optionsOut.Value = optionsIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This closes the group opened above, after all wired blocks have drawn, so nested
			// controls stay inside it.
			GUILayout.EndHorizontal();
			
			// Revert back to "on" stack mode.
			StackOn();
		}
		/// <summary>
		/// Returning true is what enables ActivateCustomTriggers for this block.
		/// </summary>
		public override bool GetUseCustomTriggers() 
		{ 
			return true;		
		}
		#endregion
	}
}
