/*
 * Draws a masked password field through Unity's immediate-mode GUI whenever the In entry trigger
 * fires. The typed text is written to result, and every input is copied to its matching output.
 * The block then fires its registered Exit trigger and its custom triggers.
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

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - result (String)
")]
	[VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIPasswordFieldDo : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable maskCharIn;
		public Variable maskCharOut;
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
		// A null or wrongly typed position or maskChar makes the unboxing cast throw before
		// anything is drawn. A null password string passes through the string cast unchanged.
		result.Value = UnityEngine.GUI.PasswordField(
			(UnityEngine.Rect)positionIn.Value,
			(string)passwordIn.Value,
			(char)maskCharIn.Value);
		// Outputs are written before any trigger fires, so blocks run from those triggers read the
		// values used in this call.
		positionOut.Value = positionIn.Value;
		passwordOut.Value = passwordIn.Value;
		maskCharOut.Value = maskCharIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	override public bool GetUseCustomTriggers()
	{
		return true;
	}
	}
}
