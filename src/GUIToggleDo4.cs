/*
 * Draws an image-labelled toggle with a caller-supplied GUIStyle each time In fires and keeps the
 * returned state in result. It copies position, value, image and style to their outputs, then
 * branches on that state. It fires one trigger per call and never activates custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription(@"GUI.Toggle()

Input parameters:
 - position (Rect)
 - value (Boolean)
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - image (Texture)
 - style (GUIStyle)
 - result (Boolean)
")]
	public class GUIToggleDo4 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable imageIn;
		public Variable imageOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable result;
		
	/// <summary>
	/// Called when opening parent state or substate.
	/// </summary>
	override public void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	/// <summary>
	/// Triggers this block and initiates execution of sub-blocks (if any).
	/// </summary>
	public void In()
	{
		// Unboxing position or value throws on null or mismatch, while image and style are
		// reference casts that pass null through. The returned state reflects any click handled
		// during this call.
		result.Value = UnityEngine.GUI.Toggle(
			(UnityEngine.Rect)positionIn.Value,
			(bool)valueIn.Value,
			(UnityEngine.Texture)imageIn.Value,
			(UnityEngine.GUIStyle)styleIn.Value);
		positionOut.Value = positionIn.Value;
		valueOut.Value = valueIn.Value;
		imageOut.Value = imageIn.Value;
		styleOut.Value = styleIn.Value;
		// valueIn is not updated, so the toggle only stays flipped when result is wired back into
		// value. The branch always follows result, not the input.
		if((bool)result.Value)
		{
			ActivateTrigger();
		}
		else
		{
			ActivateTrigger("FALSE");
		}
	}
	}
}
