/*
 * Draws a masked password field that uses both a length cap and a GUIStyle, calling the
 * five-argument GUI.PasswordField overload each time In fires. The edited text lands in result.
 * All five inputs are mirrored to their outputs in declaration order, and then Exit and the custom
 * triggers fire.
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
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - style (GUIStyle)
 - result (String)
")]
	[VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIPasswordFieldDo3 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable maskCharIn;
		public Variable maskCharOut;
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
		// Rect, char and int are unboxed, so a null or mismatched value in any of those three
		// inputs throws here. For example, an int stored as long in maxLengthIn fails the (int)
		// cast even though the number would fit.
		result.Value = UnityEngine.GUI.PasswordField(
			(UnityEngine.Rect)positionIn.Value,
			(string)passwordIn.Value,
			(char)maskCharIn.Value,
			(int)maxLengthIn.Value,
			(UnityEngine.GUIStyle)styleIn.Value);
		// The mirrored outputs hold the inputs exactly as passed, not the edited text, which
		// exists only in result.
		positionOut.Value = positionIn.Value;
		passwordOut.Value = passwordIn.Value;
		maskCharOut.Value = maskCharIn.Value;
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
