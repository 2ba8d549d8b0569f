/*
 * Draws a Unity IMGUI box at a rectangle, with a string label and a style taken from the block's
 * variables. It then copies those three input values unchanged to the matching output variables.
 * When the In entry trigger fires, the steps run in a fixed order: draw the box, copy the values,
 * then call ActivateTrigger and ActivateCustomTriggers, so the outputs are already set when the
 * triggers are activated.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using Obvobex.Elrivik.Runtime.Design;
	using UnityEngine;
	using Object = System.Object;

	[VisualLogicBlock("Box", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(@"GUI.Box()

Input parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
")]
	public class GUIBoxDo3 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable textIn = new Variable("text", typeof(String), DataMode.Out);
		public Variable textOut = new Variable("text", typeof(String), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);


		/// <summary>
		/// Registers Exit as the only named output trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Rect throws if positionIn holds null or a value that is not a Rect. The
			// String and GUIStyle casts let null through to GUI.Box.
			GUI.Box((Rect)positionIn.Value, (String)textIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		/// <summary>
		/// This returns true on every call, so the block asks for the custom triggers that In
		/// activates after its own trigger.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}
}
