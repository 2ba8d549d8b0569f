/*
 * Draws a toggle whose label comes from a GUIContent whenever In fires, and stores the returned
 * state in result. Position, value and content are copied to their outputs. Then a true result
 * takes the parameterless trigger and a false one fires "FALSE".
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
 - content (GUIContent)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - content (GUIContent)
 - result (Boolean)
")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIToggleDo2 : LogicBlock
	{
		
		public Variable positionIn;
		public Variable positionOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable contentIn;
		public Variable contentOut;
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
		// The call's return value, not valueIn, decides the branch. For example, valueIn true with
		// a click this call yields false, which sends control down "FALSE".
		result.Value = UnityEngine.GUI.Toggle(
			(UnityEngine.Rect)positionIn.Value,
			(bool)valueIn.Value,
			(UnityEngine.GUIContent)contentIn.Value);
		// The outputs are filled before branching so blocks run from either trigger see this
		// call's inputs.
		positionOut.Value = positionIn.Value;
		valueOut.Value = valueIn.Value;
		contentOut.Value = contentIn.Value;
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
