/*
 * Draws a styled Unity IMGUI button labelled with text and keeps the click result in result.
 * Position, text and style are passed through unchanged to their outputs. Because the copies
 * happen before the branch, both the true path and the FALSE path see the same outputs. Each entry
 * through In fires exactly one of the two trigger calls.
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
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
 - result (Boolean)
")]
	public class GUIButtonDo3 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable textIn = new Variable("text", typeof(String), DataMode.Out);
		public Variable textOut = new Variable("text", typeof(String), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// TRUE and FALSE are registered as the block's two named exits.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Rect throws if positionIn is null or holds another type. The String and
			// GUIStyle casts let null through.
			result.Value = GUI.Button((Rect)positionIn.Value, (String)textIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;

			// This tests the Boolean that was just stored. True leads to the unnamed
			// ActivateTrigger call, and false to FALSE. GUI.Button is true only on the event where
			// a click completes.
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
