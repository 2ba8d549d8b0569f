/*
 * Draws a Unity IMGUI repeat button from a GUIContent and keeps the held state in result. Position
 * and content are passed through unchanged before any trigger fires. On each entry, true calls
 * ActivateTrigger with no name and false fires FALSE. Because the result stays true for as long as
 * the button is held, the true path can run many times in a row.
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
 - content (GUIContent)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - result (Boolean)
")]
	public class GUIRepeatButtonDo2 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable contentIn = new Variable("content", typeof(GUIContent), DataMode.Out);
		public Variable contentOut = new Variable("content", typeof(GUIContent), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// TRUE and FALSE are registered as this block's named output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Rect throws if positionIn is null. A null GUIContent is forwarded to
			// GUI.RepeatButton as is.
			result.Value = GUI.RepeatButton((Rect)positionIn.Value, (GUIContent)contentIn.Value);

			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;

			// For example, if the button is pressed across five GUI events, the unnamed trigger
			// runs five times, and FALSE fires on the first event after release.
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
