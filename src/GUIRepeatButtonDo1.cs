/*
 * Draws a Unity IMGUI repeat button that shows a texture and records in result whether it is being
 * held. Position and image are copied to their outputs before branching. While the button stays
 * pressed, GUI.RepeatButton keeps returning true, so the unnamed ActivateTrigger call repeats on
 * each such entry. Once the button is released, the FALSE trigger fires instead.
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

Output parameters:
 - position (Rect)
 - image (Texture)
 - result (Boolean)
")]
	public class GUIRepeatButtonDo1 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable imageIn = new Variable("image", typeof(Texture), DataMode.Out);
		public Variable imageOut = new Variable("image", typeof(Texture), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// These are the two branch names that In chooses between.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A null or non-Rect position makes the unboxing throw. A null texture is passed
			// through unchanged.
			result.Value = GUI.RepeatButton((Rect)positionIn.Value, (Texture)imageIn.Value);

			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;

			// True on every event during the hold, not only on the first event of the press.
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
