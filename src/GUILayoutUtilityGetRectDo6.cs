/*
 * Wraps GetRect(minWidth, maxWidth, minHeight, maxHeight). In lets Unity choose a rectangle whose
 * size falls within the given ranges and writes it to result. It then echoes the four bounds to
 * their outputs and fires the triggers.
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
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - minWidth (Single)" + "\r\n"
+ " - maxWidth (Single)" + "\r\n"
+ " - minHeight (Single)" + "\r\n"
+ " - maxHeight (Single)" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo6 : LogicBlock
	{

	public Variable minWidthIn;
	public Variable minWidthOut;
	public Variable maxWidthIn;
	public Variable maxWidthOut;
	public Variable minHeightIn;
	public Variable minHeightOut;
	public Variable maxHeightIn;
	public Variable maxHeightOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo6()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// Arguments go in min/max width, then min/max height order. With 50, 200, 20, 20, the
		// height is pinned at 20 while the width may flex between 50 and 200. Every input must be
		// a boxed float.
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(System.Single) minWidthIn.Value,
		(System.Single) maxWidthIn.Value,
		(System.Single) minHeightIn.Value,
		(System.Single) maxHeightIn.Value);

		minWidthOut.Value = minWidthIn.Value;
		maxWidthOut.Value = maxWidthIn.Value;
		minHeightOut.Value = minHeightIn.Value;
		// These echoes run only after the GetRect call succeeds.
		maxHeightOut.Value = maxHeightIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
