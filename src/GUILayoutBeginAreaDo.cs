using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that opens a fixed screen area from a Rect. Rect is a struct, so a null input throws
	/// at the unboxing cast, before the area opens.
	/// </summary>
	[VisualLogicBlockAttribute( "BeginArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)

Output parameters:
 - screenRect (Rect)
")]
	public class GUILayoutBeginAreaDo : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable screenRectIn;
		public Obvobex.Elrivik.Runtime.Variable screenRectOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginAreaDo() : base()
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
			GUILayout.BeginArea((UnityEngine.Rect)screenRectIn.Value);
			
			// Assign outputs (include the default ones).
			screenRectOut.Value = screenRectIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This must pair with the BeginArea above. It comes after the wired blocks so that
			// they lay out inside the rectangle.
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
