/*
 * A block with no variables: on entry it calls Input.ResetInputAxes, then fires Exit and after it
 * the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Input.ResetInputAxes()\r\n\r\n")]
[VisualLogicBlock("ResetInputAxes", "UnityEngine/Input", ParentName = "Input Do"), ]
public class InputResetInputAxesDo : LogicBlock
{
	

	public InputResetInputAxesDo()
	{
	}

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		// The reset runs before Exit, so blocks chained on Exit already read cleared axes.
		Input.ResetInputAxes();
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
