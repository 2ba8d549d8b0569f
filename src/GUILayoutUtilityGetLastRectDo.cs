/*
 * Exposes GUILayoutUtility.GetLastRect. In reads the rectangle of the last control Unity laid out,
 * writes it to result and calls the triggers. The block has no inputs, so the value depends only
 * on which GUILayout calls ran earlier in the same GUI pass.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(
@""

+ "GUILayoutUtility.GetLastRect()" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetLastRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetLastRectDo : LogicBlock
	{

	public Variable result;

		public GUILayoutUtilityGetLastRectDo()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		result.Value = UnityEngine.GUILayoutUtility.GetLastRect();

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		public override bool GetUseCustomTriggers() { return true; }

	}
}
