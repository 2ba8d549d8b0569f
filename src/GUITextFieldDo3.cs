/*
 * Draws a single-line text field with a character limit and a GUIStyle whenever In fires, and
 * stores the returned text in result. Position, text, limit and style are copied to their outputs.
 * Exit and the custom triggers then fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"GUI.TextField()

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
	[VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUITextFieldDo3 : LogicBlock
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
		// With maxLength 5 and "hello" already entered, another keystroke is ignored and result
		// stays "hello". textIn is never updated here, so result must be fed back into text to
		// keep edits.
		result.Value = UnityEngine.GUI.TextField(
			(UnityEngine.Rect)positionIn.Value,
			(string)textIn.Value,
			(int)maxLengthIn.Value,
			(UnityEngine.GUIStyle)styleIn.Value);
		// Outputs echo the inputs unchanged and never carry the edited text.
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
