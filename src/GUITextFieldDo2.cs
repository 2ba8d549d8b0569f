/*
 * Draws a styled Unity IMGUI text field and stores the string GUI.TextField returns, including any
 * edit made during this event, in result. Position, text and style are copied unchanged to their
 * outputs. textOut therefore carries the text before editing, and keeping an edit means wiring
 * result back to the text input. The Exit trigger and the custom triggers are activated only after
 * every output has been written.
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
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
 - result (String)
")]
	public class GUITextFieldDo2 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable textIn = new Variable("text", typeof(String), DataMode.Out);
		public Variable textOut = new Variable("text", typeof(String), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);
		public Variable result = new Variable("result", typeof(String), DataMode.In);


		/// <summary>
		/// Exit is registered as this block's only named output trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The Rect unboxing throws on a null or mismatched position, while a null text or
			// style is passed through. For example, deleting the last character of "hello" gives a
			// result of "hell" while textOut keeps "hello".
			result.Value = GUI.TextField((Rect)positionIn.Value, (String)textIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true on every call makes In's ActivateCustomTriggers call fire the custom
		/// triggers.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}
}
