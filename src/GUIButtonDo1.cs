/*
 * Draws a Unity IMGUI button that shows a texture, and records in result whether GUI.Button
 * reported a click. The position and image inputs are passed through unchanged. The outputs are
 * written before branching, so both paths see them. True leads to an unnamed ActivateTrigger call,
 * and false leads to the FALSE trigger.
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

Output parameters:
 - position (Rect)
 - image (Texture)
 - result (Boolean)
")]
	public class GUIButtonDo1 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable imageIn = new Variable("image", typeof(Texture), DataMode.Out);
		public Variable imageOut = new Variable("image", typeof(Texture), DataMode.In);
		public Variable result = new Variable("result", typeof(Boolean), DataMode.In);


		/// <summary>
		/// Both branch names are registered here, but only FALSE is named at the point where the
		/// trigger is activated.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A null position throws on the Rect unboxing. A null texture is passed through to
			// GUI.Button as null.
			result.Value = GUI.Button((Rect)positionIn.Value, (Texture)imageIn.Value);

			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;

			// Exactly one trigger call runs per entry, chosen by this flag.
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
