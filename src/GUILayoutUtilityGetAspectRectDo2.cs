/*
 * Runs the GetAspectRect overload that takes layout options. In hands aspect and the
 * GUILayoutOption array to Unity, puts the reserved Rect into result, and forwards both inputs to
 * aspectOut and optionsOut. Result is written first, so a failing call leaves every output
 * untouched and fires no trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(
@""

+ "GUILayoutUtility.GetAspectRect()" + "\r\n"
+ "\r\n"
+ "Input parameters:" + "\r\n"
+ " - aspect (Single)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - aspect (Single)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetAspectRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetAspectRectDo2 : LogicBlock
	{

	public Variable aspectIn;
	public Variable aspectOut;
	public Variable optionsIn;
	public Variable optionsOut;
	public Variable result;

		public GUILayoutUtilityGetAspectRectDo2()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// optionsIn must hold a GUILayoutOption[] or null. Any other object throws, even an
		// object[] filled with options.
		result.Value = UnityEngine.GUILayoutUtility.GetAspectRect(
		(System.Single) aspectIn.Value,
		(UnityEngine.GUILayoutOption[]) optionsIn.Value);

		aspectOut.Value = aspectIn.Value;
		optionsOut.Value = optionsIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
