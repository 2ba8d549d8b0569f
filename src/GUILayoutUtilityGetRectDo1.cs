/*
 * Wraps GetRect(GUIContent, GUIStyle, GUILayoutOption[]). In asks Unity to reserve space large
 * enough for the content drawn in the style and stores the Rect in result. It then echoes content,
 * style and options to their outputs before calling the triggers.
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
+ " - content (GUIContent)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - content (GUIContent)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ " - options (GUILayoutOption[])" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo1 : LogicBlock
	{

	public Variable contentIn;
	public Variable contentOut;
	public Variable styleIn;
	public Variable styleOut;
	public Variable optionsIn;
	public Variable optionsOut;
	public Variable result;

		public GUILayoutUtilityGetRectDo1()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// All three are reference casts. Null passes through to Unity, while a value of the wrong
		// type throws InvalidCastException and skips the echoes and the triggers.
		result.Value = UnityEngine.GUILayoutUtility.GetRect(
		(UnityEngine.GUIContent) contentIn.Value,
		(UnityEngine.GUIStyle) styleIn.Value,
		(UnityEngine.GUILayoutOption[]) optionsIn.Value);

		contentOut.Value = contentIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		/// <summary>
		/// Always true, matching the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }

	}
}
