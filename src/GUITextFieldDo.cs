/*
 * Draws a Unity IMGUI single-line text field and stores the edited string that GUI.TextField
 * returns in result. The textOut variable gets the unedited input rather than the result. For an
 * edit to last across frames, the graph must feed result back into text. When In is entered, the
 * draw and the copies happen before ActivateTrigger and ActivateCustomTriggers are called.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using Obvobex.Elrivik.Runtime.Design;
	using UnityEngine;
	using Object = System.Object;

	[VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(@"GUI.TextField()

Input parameters:
 - position (Rect)
 - text (String)

Output parameters:
 - position (Rect)
 - text (String)
 - result (String)
")]
	public class GUITextFieldDo : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable textIn = new Variable("text", typeof(String), DataMode.Out);
		public Variable textOut = new Variable("text", typeof(String), DataMode.In);
		public Variable result = new Variable("result", typeof(String), DataMode.In);


		/// <summary>
		/// Exit is this block's only named output trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, if text holds "ab" and the user types "c", result becomes "abc" while
			// textOut is still "ab". A Rect unboxing of a null position throws here.
			result.Value = GUI.TextField((Rect)positionIn.Value, (String)textIn.Value);

			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		/// <summary>
		/// This returns true on every call, matching the ActivateCustomTriggers call in In.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}
}
