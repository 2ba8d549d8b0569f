/*
 * Draws a styled Unity IMGUI repeat button labelled with text and stores whether it is currently
 * held. Position, text and style are copied unchanged to their outputs. The branch comes after the
 * copy, so both paths see the same values. Because GUI.RepeatButton stays true throughout a hold,
 * the unnamed ActivateTrigger call can fire on many successive entries, while the FALSE trigger
 * fires whenever the button is not held.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using Obvobex.Elrivik.Runtime.Design;
	using UnityEngine;
	using Object = System.Object;

	[VisualLogicBlock("RepeatButton", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(@"GUI.RepeatButton()

Input parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
 - result (Boolean)
")]
	public class GUIRepeatButtonDo3 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable textIn = new Variable("text", typeof(String), DataMode.Out);
		public Variable textOut = new Variable("text", typeof(String), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// Both outcomes are registered by name, although only FALSE is passed to ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The Rect unboxing throws on null or a wrongly typed position. The text and style
			// casts pass null through.
			result.Value = GUI.RepeatButton((Rect)positionIn.Value, (String)textIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;

			// Tests the Boolean just stored, which is true on each event while the button is
			// pressed, not just once per press.
			if ((Boolean)result.Value)
			{
				this.ActivateTrigger();
			}
			else
			{
				this.ActivateTrigger("FALSE");
			}
		}
	}
}
