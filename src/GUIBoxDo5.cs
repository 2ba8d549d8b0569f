/*
 * Draws a Unity IMGUI box from a GUIContent, which can carry text, an image and a tooltip
 * together, at a given rectangle and with a given style. The handler for the In entry trigger
 * draws first, then copies position, content and style unchanged to the output variables. It then
 * calls ActivateTrigger and ActivateCustomTriggers, in that order, so the outputs hold the values
 * that were just drawn.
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
 - content (GUIContent)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)
")]
	public class GUIBoxDo5 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable contentIn = new Variable("content", typeof(GUIContent), DataMode.Out);
		public Variable contentOut = new Variable("content", typeof(GUIContent), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);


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
			// If positionIn is null, the unboxing to Rect throws before anything is drawn. Null
			// content and null style are passed to GUI.Box as null.
			GUI.Box((Rect)positionIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true on every call means the custom triggers are fired on each pass through
		/// In.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}
}
