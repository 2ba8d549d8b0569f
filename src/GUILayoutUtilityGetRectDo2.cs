/*
 * Wraps GetRect(float width, float height). In reserves a layout rectangle for the requested size
 * and writes it to result. It then copies width and height to their outputs and calls the
 * triggers.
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
+ " - width (Single)" + "\r\n"
+ " - height (Single)" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - width (Single)" + "\r\n"
+ " - height (Single)" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo2 : LogicBlock
	{

	public Variable widthIn;
	public Variable widthOut;
	public Variable heightIn;
	public Variable heightOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo2()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// Both unboxes need boxed floats. A boxed int such as 100 throws, so widthIn and heightIn
		// must carry Single values such as 100f. A failure here leaves both outputs unwritten.
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(System.Single) widthIn.Value,
		(System.Single) heightIn.Value);

		widthOut.Value = widthIn.Value;
		heightOut.Value = heightIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
