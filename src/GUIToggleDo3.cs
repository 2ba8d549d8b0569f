/*
 * Draws a text-labelled toggle with a caller-supplied GUIStyle each time In fires and records the
 * returned state in result. All four inputs are mirrored to outputs. Exactly one of the two
 * branches then fires, and no custom triggers are activated.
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
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - text (String)
 - style (GUIStyle)
 - result (Boolean)
")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIToggleDo3 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable valueIn;
		public Variable valueOut;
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
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	/// <summary>
	/// Triggers this block and initiates execution of sub-blocks (if any).
	/// </summary>
	public void In()
	{
		// Position and value are unboxed and throw if null or of another type, while text and
		// style accept null. The returned bool is the state after any click in this call.
		result.Value = UnityEngine.GUI.Toggle(
			(UnityEngine.Rect)positionIn.Value,
			(bool)valueIn.Value,
			(string)textIn.Value,
			(UnityEngine.GUIStyle)styleIn.Value);
		positionOut.Value = positionIn.Value;
		valueOut.Value = valueIn.Value;
		textOut.Value = textIn.Value;
		styleOut.Value = styleIn.Value;
		// A true result goes to the parameterless ActivateTrigger(), and a false result goes to
		// the "FALSE" trigger registered in OnInitializeDefaultData.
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
