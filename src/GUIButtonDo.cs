/*
 * Draws a Unity IMGUI button with a text label and stores its Boolean return in result. The
 * position and text inputs are copied unchanged to their outputs. Control then takes exactly one
 * of two branches per call: a true result calls ActivateTrigger with no name, and a false result
 * fires the trigger registered as FALSE.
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

Output parameters:
 - position (Rect)
 - text (String)
 - result (Boolean)
")]
	public class GUIButtonDo : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable textIn = new Variable("text", typeof(String), DataMode.Out);
		public Variable textOut = new Variable("text", typeof(String), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// TRUE and FALSE are registered as named triggers. In names only FALSE explicitly.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = GUI.Button((Rect)positionIn.Value, (String)textIn.Value);

			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;

			// This reads back the Boolean that was just stored. GUI.Button returns true only for
			// the GUI event in which a click completes, so calls for other events take the FALSE
			// branch.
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
