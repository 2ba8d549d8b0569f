using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Names the next IMGUI control drawn, so FocusControl and GetNameOfFocusedControl can refer to
	/// it.
	/// </summary>
	[VisualLogicBlockDescription(@"GUI.SetNextControlName()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
")]
	[VisualLogicBlock("SetNextControlName", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUISetNextControlNameDo : LogicBlock
	{
		
		public Variable nameIn;
		public Variable nameOut;
		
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
		// This must run in the same OnGUI pass and directly before the control it names. Otherwise
		// the name attaches to a different control.
		UnityEngine.GUI.SetNextControlName(
			(string)nameIn.Value);
		// The name is echoed for chaining.
		nameOut.Value = nameIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	override public bool GetUseCustomTriggers()
	{
		return true;
	}
	}
}
