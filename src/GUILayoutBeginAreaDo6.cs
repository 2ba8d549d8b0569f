using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Area with a Rect, an image and a style. Only the Rect input must be non-null, because it is
	/// unboxed, while the image and style may be null.
	/// </summary>
	[VisualLogicBlockAttribute( "BeginArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do" )]
	[VisualLogicBlockDescriptionAttribute( @"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - screenRect (Rect)
 - image (Texture)
 - style (GUIStyle)
")]
	public class GUILayoutBeginAreaDo6 : LogicBlock
	{
		#region Variables
		public Obvobex.Elrivik.Runtime.Variable screenRectIn;
		public Obvobex.Elrivik.Runtime.Variable screenRectOut;
		public Obvobex.Elrivik.Runtime.Variable imageIn;
		public Obvobex.Elrivik.Runtime.Variable imageOut;
		public Obvobex.Elrivik.Runtime.Variable styleIn;
		public Obvobex.Elrivik.Runtime.Variable styleOut;
		#endregion
		#region Class implementation
		public GUILayoutBeginAreaDo6() : base()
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
			GUILayout.BeginArea((UnityEngine.Rect)screenRectIn.Value, (UnityEngine.Texture)imageIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
			
			// Assign outputs (include the default ones).
			screenRectOut.Value = screenRectIn.Value;
			imageOut.Value = imageIn.Value;
			// All three outputs are set before the triggers fire, so blocks inside the area read
			// this call's values.
			styleOut.Value = styleIn.Value;
			
			// Activate default output trigger "Exit".
			base.ActivateTrigger();
			
			// Activate all other logic blocks currently
			// connected on your custom output triggers.
			base.ActivateCustomTriggers();
			// This ends the area only after the nested blocks have run, which keeps their controls
			// inside the rectangle.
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
