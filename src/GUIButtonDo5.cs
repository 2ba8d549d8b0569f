/*
 * Draws a styled Unity IMGUI button from a GUIContent and keeps the click result in result.
 * Position, content and style are copied unchanged to their outputs. Because this happens ahead of
 * the branch, whichever trigger fires sees the same passed-through values. True calls
 * ActivateTrigger with no name, false fires FALSE, and each entry through In takes exactly one of
 * these.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using Obvobex.Elrivik.Runtime.Design;
	using UnityEngine;
	using Object = System.Object;

	[VisualLogicBlock("Button", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(@"GUI.Button()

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
	public class GUIButtonDo5 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable contentIn = new Variable("content", typeof(GUIContent), DataMode.Out);
		public Variable contentOut = new Variable("content", typeof(GUIContent), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// TRUE and FALSE are registered here. Only FALSE is referred to by name in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing positionIn throws if it is null. GUIContent and GUIStyle are reference
			// casts, so null values pass through to GUI.Button.
			result.Value = GUI.Button((Rect)positionIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;

			// The test uses the Boolean stored above. A click that completes on this event chooses
			// the unnamed trigger, and every other case chooses FALSE.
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
