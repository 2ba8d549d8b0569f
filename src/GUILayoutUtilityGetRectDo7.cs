/*
 * Runs the GetRect overload for width and height ranges drawn in a GUIStyle. In unboxes the four
 * float bounds, casts the style and lets Unity reserve the rectangle. It stores the rectangle in
 * result and echoes all five inputs before calling the triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(
@""

+ "GUILayoutUtility.GetRect()" + "\r\n"
+ "\r\n"
+ "Input parameters:" + "\r\n"
+ " - minWidth (Single)" + "\r\n"
+ " - maxWidth (Single)" + "\r\n"
+ " - minHeight (Single)" + "\r\n"
+ " - maxHeight (Single)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - minWidth (Single)" + "\r\n"
+ " - maxWidth (Single)" + "\r\n"
+ " - minHeight (Single)" + "\r\n"
+ " - maxHeight (Single)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo7 : LogicBlock
	{

	public Variable minWidthIn;
	public Variable minWidthOut;
	public Variable maxWidthIn;
	public Variable maxWidthOut;
	public Variable minHeightIn;
	public Variable minHeightOut;
	public Variable maxHeightIn;
	public Variable maxHeightOut;
	public Variable styleIn;
	public Variable styleOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo7()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// The four bounds must be boxed floats in min/max width, min/max height order. For
		// example, minHeight 30 with maxHeight 30 fixes the height at 30. Style may be null but
		// not another type. Any cast failure throws before result is assigned.
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(System.Single) minWidthIn.Value,
		(System.Single) maxWidthIn.Value,
		(System.Single) minHeightIn.Value,
		(System.Single) maxHeightIn.Value,
		(UnityEngine.GUIStyle) styleIn.Value);

		minWidthOut.Value = minWidthIn.Value;
		maxWidthOut.Value = maxWidthIn.Value;
		minHeightOut.Value = minHeightIn.Value;
		maxHeightOut.Value = maxHeightIn.Value;
		styleOut.Value = styleIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		/// <summary>
		/// Returns true on every call, consistent with In calling ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }

	}
}
