/*
 * Draws a Unity IMGUI repeat button with a text label and stores GUI.RepeatButton's Boolean in
 * result. Position and text are passed through unchanged. Unlike a plain button, the result stays
 * true on each GUI event while the button is held. A graph entered every frame therefore takes the
 * true branch repeatedly rather than once.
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

Output parameters:
 - position (Rect)
 - text (String)
 - result (Boolean)
")]
	public class GUIRepeatButtonDo : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable textIn = new Variable("text", typeof(String), DataMode.Out);
		public Variable textOut = new Variable("text", typeof(String), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// TRUE and FALSE are registered. The true case is activated without a name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, if the button is held for three frames, this returns true on each of
			// them and the unnamed trigger call runs three times.
			result.Value = GUI.RepeatButton((Rect)positionIn.Value, (String)textIn.Value);

			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;

			// Exactly one of the two trigger calls runs per entry.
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
