/*
 * Runs the GetRect overload for width and height ranges plus layout options. In passes the four
 * float bounds and the GUILayoutOption array to Unity and writes the reserved rectangle to result.
 * It then mirrors the five inputs to their outputs and fires the triggers.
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
+ " - options (GUILayoutOption[])" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - minWidth (Single)" + "\r\n"
+ " - maxWidth (Single)" + "\r\n"
+ " - minHeight (Single)" + "\r\n"
+ " - maxHeight (Single)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo8 : LogicBlock
	{

	public Variable minWidthIn;
	public Variable minWidthOut;
	public Variable maxWidthIn;
	public Variable maxWidthOut;
	public Variable minHeightIn;
	public Variable minHeightOut;
	public Variable maxHeightIn;
	public Variable maxHeightOut;
	public Variable optionsIn;
	public Variable optionsOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo8()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// Bounds go in as minWidth, maxWidth, minHeight, maxHeight. A boxed int such as 100 in any
		// of them throws InvalidCastException. optionsIn must be null or a GUILayoutOption[].
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(System.Single) minWidthIn.Value,
		(System.Single) maxWidthIn.Value,
		(System.Single) minHeightIn.Value,
		(System.Single) maxHeightIn.Value,
		(UnityEngine.GUILayoutOption[]) optionsIn.Value);

		minWidthOut.Value = minWidthIn.Value;
		maxWidthOut.Value = maxWidthIn.Value;
		minHeightOut.Value = minHeightIn.Value;
		maxHeightOut.Value = maxHeightIn.Value;
		// Outputs are written only after Unity returns, so downstream blocks never see inputs
		// echoed for a failed call.
		optionsOut.Value = optionsIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
