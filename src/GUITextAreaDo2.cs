/*
 * Draws a multi-line text area with a caller-chosen GUIStyle whenever In fires and stores the
 * returned text in result. It mirrors position, text and style to their outputs before firing Exit
 * and the custom triggers.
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
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
 - result (String)
")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUITextAreaDo2 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable textIn;
		public Variable textOut;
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
		// Position is unboxed and throws on null, while text and style are reference casts that
		// let null through. A value of the wrong type in any input raises an InvalidCastException
		// before drawing.
		result.Value = UnityEngine.GUI.TextArea(
			(UnityEngine.Rect)positionIn.Value,
			(string)textIn.Value,
			(UnityEngine.GUIStyle)styleIn.Value);
		positionOut.Value = positionIn.Value;
		textOut.Value = textIn.Value;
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
