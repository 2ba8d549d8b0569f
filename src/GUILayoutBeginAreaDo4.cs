using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Area with a Rect and a style. The Rect must hold a boxed Rect, because unboxing null or
	/// another type throws, while the style may be null.
	/// </summary>
	[VisualLogicBlockAttribute( "BeginArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - style (GUIStyle)

Output parameters:
 - screenRect (Rect)
 - style (GUIStyle)
")]
	public class GUILayoutBeginAreaDo4 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable screenRectIn;
		public Obvobex.Elrivik.Runtime.Variable screenRectOut;
		public Obvobex.Elrivik.Runtime.Variable styleIn;
		public Obvobex.Elrivik.Runtime.Variable styleOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginAreaDo4() : base()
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
			GUILayout.BeginArea((UnityEngine.Rect)screenRectIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
			
			// Assign outputs (include the default ones).
			screenRectOut.Value = screenRectIn.Value;
			// Outputs are assigned before any trigger fires, so downstream blocks see this call's
			// values.
			styleOut.Value = styleIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This ends the area after all wired blocks have drawn, so nested controls stay inside
			// the rectangle.
			GUILayout.EndArea();
			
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
