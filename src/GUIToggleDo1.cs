/*
 * Draws a toggle labelled with a Texture whenever In fires, stores the returned state in result,
 * and mirrors the three inputs to their outputs. It then fires exactly one of two branches
 * depending on that state. It never activates custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"GUI.Toggle()

Input parameters:
 - position (Rect)
 - value (Boolean)
 - image (Texture)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - image (Texture)
 - result (Boolean)
")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIToggleDo1 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable imageIn;
		public Variable imageOut;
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
		// Position and value are unboxed and throw on null, while a null image passes through the
		// Texture reference cast.
		result.Value = UnityEngine.GUI.Toggle(
			(UnityEngine.Rect)positionIn.Value,
			(bool)valueIn.Value,
			(UnityEngine.Texture)imageIn.Value);
		positionOut.Value = positionIn.Value;
		valueOut.Value = valueIn.Value;
		imageOut.Value = imageIn.Value;
		// valueIn keeps the pre-click state, so toggling persists only when result is wired back
		// into value for the next call.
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
