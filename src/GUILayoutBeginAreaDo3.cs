using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Area with a Rect and a content. The Rect must hold a boxed Rect, because unboxing null or
	/// another type throws, while the content may be null.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - content (GUIContent)

Output parameters:
 - screenRect (Rect)
 - content (GUIContent)
")]
	[VisualLogicBlockAttribute( "BeginArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	public class GUILayoutBeginAreaDo3 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable screenRectIn;
		public Obvobex.Elrivik.Runtime.Variable screenRectOut;
		public Obvobex.Elrivik.Runtime.Variable contentIn;
		public Obvobex.Elrivik.Runtime.Variable contentOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginAreaDo3() : base()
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
			GUILayout.BeginArea((UnityEngine.Rect)screenRectIn.Value, (UnityEngine.GUIContent)contentIn.Value);
			
			// Assign outputs (include the default ones).
			screenRectOut.Value = screenRectIn.Value;
			// Inputs are copied to outputs before the triggers fire, so blocks inside the area can
			// read them.
			contentOut.Value = contentIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This closes the area only after the wired blocks have run. Moving it earlier would
			// place their controls outside the rectangle.
			GUILayout.EndArea();
			
			// Revert back to "on" stack mode.
			StackOn();
		}
		/// <summary>
		/// Returning true is what lets ActivateCustomTriggers reach the custom-trigger blocks.
		/// </summary>
		public override bool GetUseCustomTriggers() 
		{ 
			return true;		
		}
		#endregion
	}
}
