/*
 * Draws a multi-line text area that refuses input beyond maxLength characters whenever In fires.
 * The text is stored in result, each input is copied to its output, and then Exit and the custom
 * triggers fire.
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

Output parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - result (String)
")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUITextAreaDo1 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable textIn;
		public Variable textOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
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
		// With maxLength 10 and ten characters already present, further typing is ignored and
		// result stays at ten characters. A null maxLengthIn throws on the int unboxing.
		result.Value = UnityEngine.GUI.TextArea(
			(UnityEngine.Rect)positionIn.Value,
			(string)textIn.Value,
			(int)maxLengthIn.Value);
		positionOut.Value = positionIn.Value;
		textOut.Value = textIn.Value;
		maxLengthOut.Value = maxLengthIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	override public bool GetUseCustomTriggers()
	{
		return true;
	}
	}
}
