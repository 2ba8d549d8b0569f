/*
 * Draws a multi-line text area at the given Rect whenever In fires, writes the returned text to
 * result, and mirrors position and text to their outputs. It then fires Exit and any custom
 * triggers.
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

Output parameters:
 - position (Rect)
 - text (String)
 - result (String)
")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUITextAreaDo : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable textIn;
		public Variable textOut;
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
		// Unity returns the possibly edited text while textIn is left unchanged, so edits persist
		// between calls only when result is wired back into text.
		result.Value = UnityEngine.GUI.TextArea(
			(UnityEngine.Rect)positionIn.Value,
			(string)textIn.Value);
		positionOut.Value = positionIn.Value;
		textOut.Value = textIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	override public bool GetUseCustomTriggers()
	{
		return true;
	}
	}
}
