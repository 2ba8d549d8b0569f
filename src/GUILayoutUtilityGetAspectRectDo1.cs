/*
 * Runs the GetAspectRect overload that takes a GUIStyle. In passes aspect and style to Unity and
 * stores the reserved Rect in result. It then copies both inputs to their outputs before calling
 * ActivateTrigger and ActivateCustomTriggers.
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
+ "\r\n"
+ "Output parameters:" + "\r\n"
+ " - aspect (Single)" + "\r\n"
+ " - style (GUIStyle)" + "\r\n"
+ " - result (Rect)" + "\r\n"
)]
	[VisualLogicBlock("GetAspectRect", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	public class GUILayoutUtilityGetAspectRectDo1 : LogicBlock
	{

	public Variable aspectIn;
	public Variable aspectOut;
	public Variable styleIn;
	public Variable styleOut;
	public Variable result;

		public GUILayoutUtilityGetAspectRectDo1()
		{
		}

		public override void OnInitializeDefaultData() {

		RegisterOutputTrigger("Exit");	
		}

		[EntryTrigger]
		public void In()
		{
		// A null style passes the reference cast and goes on to Unity. A value that is not a
		// GUIStyle throws InvalidCastException before any output is set.
		result.Value = UnityEngine.GUILayoutUtility.GetAspectRect(
		(System.Single) aspectIn.Value,
		(UnityEngine.GUIStyle) styleIn.Value);

		aspectOut.Value = aspectIn.Value;
		styleOut.Value = styleIn.Value;

		ActivateTrigger();
		ActivateCustomTriggers();	
		
		}

		/// <summary>
		/// Always true, in step with the ActivateCustomTriggers call made on every successful In.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }

	}
}
