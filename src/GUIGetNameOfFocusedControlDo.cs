using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads which named control holds keyboard focus during the current OnGUI pass.
	/// </summary>
	[VisualLogicBlock("GetNameOfFocusedControl", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription(@"GUI.GetNameOfFocusedControl()

Output parameters:
 - result (String)
")]
	public class GUIGetNameOfFocusedControlDo : LogicBlock
	{
		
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
		// Only names given through SetNextControlName can match, so unnamed controls are not
		// identified here.
		result.Value = UnityEngine.GUI.GetNameOfFocusedControl();
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	override public bool GetUseCustomTriggers()
	{
		return true;
	}
	}
}
