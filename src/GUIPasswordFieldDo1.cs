/*
 * Draws a masked password field limited to maxLength characters whenever In fires, and puts the
 * edited text in result. Each input is copied to its output twin, and then Exit and the custom
 * triggers fire. It shares its display name with the other PasswordField blocks and differs from
 * them only in which GUI.PasswordField overload it calls.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"GUI.PasswordField()

Input parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - result (String)
")]
	[VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIPasswordFieldDo1 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable maskCharIn;
		public Variable maskCharOut;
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
		// Unity returns the edited string while passwordIn stays as it was, so typed characters
		// carry over to the next call only if result is fed back into password. With maxLength 4
		// and "abcd" already entered, a fifth keystroke is not accepted.
		result.Value = UnityEngine.GUI.PasswordField(
			(UnityEngine.Rect)positionIn.Value,
			(string)passwordIn.Value,
			(char)maskCharIn.Value,
			(int)maxLengthIn.Value);
		positionOut.Value = positionIn.Value;
		passwordOut.Value = passwordIn.Value;
		maskCharOut.Value = maskCharIn.Value;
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
