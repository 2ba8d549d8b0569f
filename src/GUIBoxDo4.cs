/*
 * Draws a Unity IMGUI box that shows a texture instead of text, using a rectangle, a Texture and a
 * style read from the block's variables. After the draw, the same three values are copied
 * unchanged to their output variables. Only then does the In entry trigger's handler call
 * ActivateTrigger and ActivateCustomTriggers, so any block reached through them can read the
 * passed-through values.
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
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)
")]
	public class GUIBoxDo4 : LogicBlock
	{
		public Variable positionIn = new Variable("position", typeof(Rect), DataMode.Out);
		public Variable positionOut = new Variable("position", typeof(Rect), DataMode.In);
		public Variable imageIn = new Variable("image", typeof(Texture), DataMode.Out);
		public Variable imageOut = new Variable("image", typeof(Texture), DataMode.In);
		public Variable styleIn = new Variable("style", typeof(GUIStyle), DataMode.Out);
		public Variable styleOut = new Variable("style", typeof(GUIStyle), DataMode.In);


		/// <summary>
		/// Exit is the single named trigger registered for this block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The Rect unboxing throws on null or a mismatched type. The Texture and GUIStyle
			// casts accept null but throw on an object of another type.
			GUI.Box((Rect)positionIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);

			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		/// <summary>
		/// This always returns true, which matches the ActivateCustomTriggers call at the end of
		/// In.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
	}
}
