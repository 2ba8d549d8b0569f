/*
 * Wraps Input.GetAccelerationEvent as a visual logic block. On entry it passes indexIn to Unity,
 * stores the returned event in result, copies the index to indexOut and fires Exit.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
		"Input.GetAccelerationEvent()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (AccelerationEvent)\r\n"
		)]
[VisualLogicBlock("GetAccelerationEvent", "UnityEngine/Input", ParentName = "Input Do"), ]
public class InputGetAccelerationEventDo : LogicBlock
{
	
	public Variable indexIn;
	public Variable indexOut;
	public Variable result;

	public InputGetAccelerationEventDo()
	{
	}

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		result.Value = Input.GetAccelerationEvent((System.Int32)indexIn.Value);
		indexOut.Value = indexIn.Value;
		// Exit fires before the custom triggers, so blocks chained on Exit already see result and
		// indexOut filled in.
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
