/*
 * Runs the GetRect overload that takes width, height, style and options. In casts each input, lets
 * Unity reserve the rectangle, stores it in result, then mirrors the four inputs to their outputs.
 * Exit is the only trigger registered here, and In calls ActivateTrigger and
 * ActivateCustomTriggers only after every output is written.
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
+ " - options (GUILayoutOption[])" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - width (Single)" + "\r\n"
+ " - height (Single)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo5 : LogicBlock
	{

	public Variable widthIn;
	public Variable widthOut;
	public Variable heightIn;
	public Variable heightOut;
	public Variable styleIn;
	public Variable styleOut;
	public Variable optionsIn;
	public Variable optionsOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo5()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// Argument order matters. Swapping widthIn and heightIn, for example 200 and 50, asks for
		// a 50 by 200 rect instead of 200 by 50.
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(System.Single) widthIn.Value,
		(System.Single) heightIn.Value,
		(UnityEngine.GUIStyle) styleIn.Value,
		(UnityEngine.GUILayoutOption[]) optionsIn.Value);

		widthOut.Value = widthIn.Value;
		heightOut.Value = heightIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
