/*
 * Draws a styled Unity IMGUI repeat button showing a texture and keeps its held state in result.
 * Position, image and style are passed through unchanged before the branch. While the button is
 * held, each entry reaches the unnamed ActivateTrigger call. After release, entries fire FALSE
 * instead. Each entry always makes exactly one of these two trigger calls.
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
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)
 - result (Boolean)
")]
	public class GUIRepeatButtonDo4 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable imageIn = new Variable("image", typeof(Texture), DataMode.Out);
		public Variable imageOut = new Variable("image", typeof(Texture), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// TRUE and FALSE are the registered exits for the held and not-held cases.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing positionIn to Rect throws if it is null or of another type. Texture and
			// GUIStyle may be null.
			result.Value = GUI.RepeatButton((Rect)positionIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;

			// For example, a hold lasting two frames sends two entries down the unnamed trigger
			// call, and the next entry after release fires FALSE.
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
