/*
 * Draws a styled Unity IMGUI repeat button from a GUIContent and records whether it is being held
 * down. Position, content and style are copied to their outputs ahead of the branch, so both paths
 * see identical values. True calls ActivateTrigger without a name and false fires FALSE. Because
 * the result remains true for the whole hold, the true path can repeat over many consecutive
 * entries.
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
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)
 - result (Boolean)
")]
	public class GUIRepeatButtonDo5 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable contentIn = new Variable("content", typeof(GUIContent), DataMode.Out);
		public Variable contentOut = new Variable("content", typeof(GUIContent), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// Registers the two named exits that the held-state test in In selects between.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// If positionIn is null, the Rect unboxing throws and nothing is drawn. The GUIContent
			// and GUIStyle casts pass null through.
			result.Value = GUI.RepeatButton((Rect)positionIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;

			// True on each GUI event for as long as the press lasts. Exactly one trigger call runs
			// per entry.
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
