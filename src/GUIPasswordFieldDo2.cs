/*
 * Draws a masked password field with a caller-supplied GUIStyle whenever In fires, and stores the
 * edited text in result. It copies position, password, mask character and style to their outputs
 * before firing Exit and the custom triggers. The inputs are read only once per activation.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription(@"GUI.PasswordField()

Input parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - style (GUIStyle)
 - result (String)
")]
	public class GUIPasswordFieldDo2 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable maskCharIn;
		public Variable maskCharOut;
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
		// A null or non-char maskCharIn makes the char unboxing throw before drawing, while a null
		// style passes through the reference cast as null. Each typed character is displayed as
		// maskChar, so "abc" with '*' shows "***", but result holds the real characters.
		result.Value = UnityEngine.GUI.PasswordField(
			(UnityEngine.Rect)positionIn.Value,
			(string)passwordIn.Value,
			(char)maskCharIn.Value,
			(UnityEngine.GUIStyle)styleIn.Value);
		positionOut.Value = positionIn.Value;
		passwordOut.Value = passwordIn.Value;
		maskCharOut.Value = maskCharIn.Value;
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
