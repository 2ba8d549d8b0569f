/*
 * Draws a Unity IMGUI text field whose length is capped by maxLength, and stores the edited string
 * in result. Position, text and maxLength are copied unchanged to their outputs, so textOut holds
 * the pre-edit text and result holds the edited text. The copies complete before ActivateTrigger
 * and ActivateCustomTriggers are called, which makes all four values readable by anything those
 * triggers start.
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
 - maxLength (Int32)

Output parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - result (String)
")]
	public class GUITextFieldDo1 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable textIn = new Variable("text", typeof(String), DataMode.Out);
		public Variable textOut = new Variable("text", typeof(String), DataMode.In);
		public Variable maxLengthIn = new Variable("maxLength", typeof(Int32), DataMode.Out);
		public Variable maxLengthOut = new Variable("maxLength", typeof(Int32), DataMode.In);
		public Variable result = new Variable("result", typeof(String), DataMode.In);


		/// <summary>
		/// Exit is registered as the single named output trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Both the Rect and Int32 unboxings throw if their variable holds null or a value of
			// another type. For example, with maxLength 4 and text "abcd", a typed character does
			// not extend result past four characters.
			result.Value = GUI.TextField((Rect)positionIn.Value, (String)textIn.Value, (Int32)maxLengthIn.Value);

			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			// The cap is passed through unchanged, whatever GUI.TextField did with it.
			maxLengthOut.Value = maxLengthIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		/// <summary>
		/// Always true, so the custom triggers fire after each entry through In.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}
}
