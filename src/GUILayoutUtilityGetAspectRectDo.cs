/*
 * Wraps GUILayoutUtility.GetAspectRect(float) as a block. In reserves a layout rectangle whose
 * width-to-height ratio is the aspect input, writes it to result, echoes aspect to aspectOut and
 * then calls the triggers.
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
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - aspect (Single)" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetAspectRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetAspectRectDo : LogicBlock
	{

	public Variable aspectIn;
	public Variable aspectOut;
	public Variable result;

		public GUILayoutUtilityGetAspectRectDo()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// The float unbox throws if aspectIn is null or holds another numeric type, such as a
		// boxed int 2. The exception leaves result and aspectOut unwritten and fires no trigger.
		result.Value = UnityEngine.GUILayoutUtility.GetAspectRect(
		(System.Single) aspectIn.Value);

		aspectOut.Value = aspectIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
