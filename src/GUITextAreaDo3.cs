/*
 * Draws a multi-line text area with both a character limit and a GUIStyle each time In fires.
 * Unity's returned text goes to result, and the four inputs are mirrored to their outputs. Exit
 * and the custom triggers then fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"GUI.TextArea()

Input parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - result (String)
")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUITextAreaDo3 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable textIn;
		public Variable textOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable result;
		
	/// <summary>
	/// Called when opening parent state or substate.
	/// </summary>
	override public void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	/// <summary>
	/// Triggers this block and initiates execution of sub-blocks (if any).
	/// </summary>
	public void In()
	{
		// Position and maxLength are unboxed and throw on null or on a different boxed type, while
		// text and style tolerate null. Edits persist only if result is routed back into text for
		// the next call.
		result.Value = UnityEngine.GUI.TextArea(
			(UnityEngine.Rect)positionIn.Value,
			(string)textIn.Value,
			(int)maxLengthIn.Value,
			(UnityEngine.GUIStyle)styleIn.Value);
		// Copies are made before triggering so downstream blocks see the values used for this
		// draw.
		positionOut.Value = positionIn.Value;
		textOut.Value = textIn.Value;
		maxLengthOut.Value = maxLengthIn.Value;
		styleOut.Value = styleIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	override public bool GetUseCustomTriggers()
	{
		return true;
	}
	}
}
