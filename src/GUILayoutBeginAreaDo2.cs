using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Area with a Rect and an image. The Rect must hold a boxed Rect, because unboxing null or
	/// another type throws, while the image may be null.
	/// </summary>
	[VisualLogicBlockAttribute( "BeginArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - image (Texture)

Output parameters:
 - screenRect (Rect)
 - image (Texture)
")]
	public class GUILayoutBeginAreaDo2 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable screenRectIn;
		public Obvobex.Elrivik.Runtime.Variable screenRectOut;
		public Obvobex.Elrivik.Runtime.Variable imageIn;
		public Obvobex.Elrivik.Runtime.Variable imageOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginAreaDo2() : base()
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
			GUILayout.BeginArea((UnityEngine.Rect)screenRectIn.Value, (UnityEngine.Texture)imageIn.Value);
			
			// Assign outputs (include the default ones).
			screenRectOut.Value = screenRectIn.Value;
			// Outputs are set before the triggers fire, so downstream blocks read this call's
			// values.
			imageOut.Value = imageIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This ends the area after the nested blocks have drawn. Begin and End have to stay
			// paired within this one call.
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
