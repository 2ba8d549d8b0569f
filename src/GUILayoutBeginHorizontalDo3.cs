using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Horizontal group with an image, a style and options. An input holding some other type throws
	/// InvalidCastException at the cast, before the group opens.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginHorizontal()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlockAttribute( "BeginHorizontal", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	public class GUILayoutBeginHorizontalDo3 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable imageIn;
		public Obvobex.Elrivik.Runtime.Variable imageOut;
		public Obvobex.Elrivik.Runtime.Variable styleIn;
		public Obvobex.Elrivik.Runtime.Variable styleOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginHorizontalDo3() : base()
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
			GUILayout.BeginHorizontal((UnityEngine.Texture)imageIn.Value, (UnityEngine.GUIStyle)styleIn.Value, (UnityEngine.GUILayoutOption[])optionsIn.Value);
			
			// Assign outputs (include the default ones).
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			// Outputs are assigned before the triggers fire, so downstream blocks see this call's
			// values.
			optionsOut.Value = optionsIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This closes the group after the nested blocks have drawn. Begin and End have to stay
			// paired within this one call.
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
