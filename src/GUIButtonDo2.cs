/*
 * Draws a Unity IMGUI button from a GUIContent at a given rectangle and stores the click result.
 * Position and content are copied unchanged to their outputs before any trigger runs. The stored
 * Boolean then chooses the path: true calls ActivateTrigger without a name, and false fires FALSE.
 * Each entry therefore reaches exactly one branch.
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

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - result (Boolean)
")]
	public class GUIButtonDo2 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable contentIn = new Variable("content", typeof(GUIContent), DataMode.Out);
		public Variable contentOut = new Variable("content", typeof(GUIContent), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// TRUE and FALSE are the two possible exits that In chooses between.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing positionIn to Rect throws if it is null. A null GUIContent is handed to
			// GUI.Button as is.
			result.Value = GUI.Button((Rect)positionIn.Value, (GUIContent)contentIn.Value);

			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;

			// For example, on the event where a press is released over the button, result becomes
			// true and the unnamed trigger call runs. On any other event, FALSE fires.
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
