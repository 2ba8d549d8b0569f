/*
 * Draws a labelled toggle whenever In fires and stores Unity's returned on/off state in result. It
 * mirrors position, value and text to their outputs. The block then branches: only one of its two
 * paths fires per call, and no custom triggers are used.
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
 - text (String)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - text (String)
 - result (Boolean)
")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIToggleDo : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable textIn;
		public Variable textOut;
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
		// Unity returns the new state: with valueIn false and a click on the box during this call,
		// the result is true; without a click it stays false.
		result.Value = UnityEngine.GUI.Toggle(
			(UnityEngine.Rect)positionIn.Value,
			(bool)valueIn.Value,
			(string)textIn.Value);
		positionOut.Value = positionIn.Value;
		valueOut.Value = valueIn.Value;
		textOut.Value = textIn.Value;
		// The boxed bool just stored in result is unboxed again to choose the branch. True takes
		// the parameterless ActivateTrigger(), and false fires the registered "FALSE" trigger by
		// name.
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
