using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Moves keyboard focus to the control registered under the given name.
	/// </summary>
	[VisualLogicBlock("FocusControl", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription(@"GUI.FocusControl()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
")]
	public class GUIFocusControlDo : LogicBlock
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
		// The name must match one set by SetNextControlName for a control drawn in the GUI.
		UnityEngine.GUI.FocusControl(
			(string)nameIn.Value);
		// The name is echoed after the focus request.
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
