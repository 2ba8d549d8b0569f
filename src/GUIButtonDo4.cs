/*
 * Draws a styled Unity IMGUI button showing a texture, and records whether GUI.Button reported a
 * click. The inputs for position, image and style are copied unchanged to their outputs before any
 * trigger is activated. The stored flag then selects exactly one path: an unnamed ActivateTrigger
 * call when true, or the FALSE trigger when false.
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
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)
 - result (Boolean)
")]
	public class GUIButtonDo4 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable imageIn = new Variable("image", typeof(Texture), DataMode.Out);
		public Variable imageOut = new Variable("image", typeof(Texture), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// The two registered names cover both outcomes of the click test in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A Rect unboxing failure on a null or wrongly typed position throws before the button
			// is drawn. Texture and GUIStyle may be null.
			result.Value = GUI.Button((Rect)positionIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;

			// Exactly one of the two trigger calls runs. For example, if the click completes
			// during this event, the unnamed call runs. If nothing was clicked, FALSE fires.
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
