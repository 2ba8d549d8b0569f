using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Horizontal group with a content, a style and options. A null in any of these inputs is cast
	/// to null without error, since all are reference types.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginHorizontal()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlockAttribute( "BeginHorizontal", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	public class GUILayoutBeginHorizontalDo4 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable contentIn;
		public Obvobex.Elrivik.Runtime.Variable contentOut;
		public Obvobex.Elrivik.Runtime.Variable styleIn;
		public Obvobex.Elrivik.Runtime.Variable styleOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginHorizontalDo4() : base()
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
			GUILayout.BeginHorizontal((UnityEngine.GUIContent)contentIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Assign outputs (include the default ones).
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			// Outputs are set before the triggers fire, so blocks inside the group can read them.
			optionsOut.Value = optionsIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This ends the group only after the wired blocks have run, which keeps their controls
			// nested inside it.
			GUILayout.EndHorizontal();
			
			// Revert back to "on" stack mode.
			StackOn();
		}
		/// <summary>
		/// Returning true is what allows ActivateCustomTriggers to reach the custom-trigger blocks.
		/// </summary>
		public override bool GetUseCustomTriggers() 
		{ 
			return true;		
		}
		#endregion
	}
}
