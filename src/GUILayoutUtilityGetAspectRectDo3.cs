/*
 * Runs the broadest GetAspectRect variant. In sends aspect, style and options to Unity in that
 * order, stores the reserved Rect in result, and then copies the three inputs to their outputs.
 * ActivateTrigger and ActivateCustomTriggers run only after all of that succeeds.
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
+ " - style (GUIStyle)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - aspect (Single)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetAspectRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetAspectRectDo3 : LogicBlock
	{

	public Variable aspectIn;
	public Variable aspectOut;
	public Variable styleIn;
	public Variable styleOut;
	public Variable optionsIn;
	public Variable optionsOut;
	public Variable result;

		public GUILayoutUtilityGetAspectRectDo3()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// The casts run left to right, so a bad aspect value fails before style or options are
		// checked. For an aspect of 2, Unity reserves a rect twice as wide as it is tall.
		result.Value = UnityEngine.GUILayoutUtility.GetAspectRect(
		(System.Single) aspectIn.Value,
		(UnityEngine.GUIStyle) styleIn.Value,
		(UnityEngine.GUILayoutOption[]) optionsIn.Value);

		aspectOut.Value = aspectIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
