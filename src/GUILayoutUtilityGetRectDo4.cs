/*
 * Runs the GetRect overload for a fixed width and height plus layout options. In sends the three
 * inputs to Unity and writes the reserved Rect to result. It then copies each input to its
 * matching output and calls the triggers.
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
+ " - options (GUILayoutOption[])" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - width (Single)" + "\r\n"
+ " - height (Single)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo4 : LogicBlock
	{

	public Variable widthIn;
	public Variable widthOut;
	public Variable heightIn;
	public Variable heightOut;
	public Variable optionsIn;
	public Variable optionsOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo4()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// The casts are evaluated before the call. A bad width, height or options value therefore
		// throws here and leaves result and every output unchanged.
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(System.Single) widthIn.Value,
		(System.Single) heightIn.Value,
		(UnityEngine.GUILayoutOption[]) optionsIn.Value);

		widthOut.Value = widthIn.Value;
		heightOut.Value = heightIn.Value;
		optionsOut.Value = optionsIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		/// <summary>
		/// Constant true, consistent with the custom-trigger call in In.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }

	}
}
