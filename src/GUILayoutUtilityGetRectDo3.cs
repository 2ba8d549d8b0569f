/*
 * Runs the GetRect overload for a fixed width and height drawn in a GUIStyle. In passes width,
 * height and style to Unity and stores the reserved Rect in result. It then echoes all three
 * inputs to their outputs before firing the triggers.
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
+ " - style (GUIStyle)" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - width (Single)" + "\r\n"
+ " - height (Single)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo3 : LogicBlock
	{

	public Variable widthIn;
	public Variable widthOut;
	public Variable heightIn;
	public Variable heightOut;
	public Variable styleIn;
	public Variable styleOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo3()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// Width and height are unboxed as floats and throw on null or on any other type. Style is
		// a reference cast, so null is handed on to Unity. A failure here means nothing below
		// runs.
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(System.Single) widthIn.Value,
		(System.Single) heightIn.Value,
		(UnityEngine.GUIStyle) styleIn.Value);

		widthOut.Value = widthIn.Value;
		heightOut.Value = heightIn.Value;
		styleOut.Value = styleIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
