/*
 * Runs the fullest GetRect variant. In unboxes the four size bounds, casts style and options, and
 * asks Unity to reserve a rectangle within those limits. It writes the rectangle to result and
 * then copies all six inputs to their outputs. Exit is registered in OnInitializeDefaultData, and
 * the triggers are called only after every output is set.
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
+ " - options (GUILayoutOption[])" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - minWidth (Single)" + "\r\n"
+ " - maxWidth (Single)" + "\r\n"
+ " - minHeight (Single)" + "\r\n"
+ " - maxHeight (Single)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo9 : LogicBlock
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
	public Variable optionsIn;
	public Variable optionsOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo9()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// Six casts precede the call in argument order. A failure in any of them, such as a boxed
		// double in maxHeightIn, throws before result is assigned. With bounds 0, 300, 40, 40, the
		// rect may stretch up to 300 wide at a fixed height of 40.
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(System.Single) minWidthIn.Value,
		(System.Single) maxWidthIn.Value,
		(System.Single) minHeightIn.Value,
		(System.Single) maxHeightIn.Value,
		(UnityEngine.GUIStyle) styleIn.Value,
		(UnityEngine.GUILayoutOption[]) optionsIn.Value);

		minWidthOut.Value = minWidthIn.Value;
		maxWidthOut.Value = maxWidthIn.Value;
		minHeightOut.Value = minHeightIn.Value;
		maxHeightOut.Value = maxHeightIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
