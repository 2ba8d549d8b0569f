/*
 * Wraps Input.GetTouch. On entry it hands indexIn to Unity, writes the returned Touch to result,
 * copies the index to indexOut, then fires Exit followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
		"Input.GetTouch()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (Touch)\r\n"
		)]
[VisualLogicBlock("GetTouch", "UnityEngine/Input", ParentName = "Input Do"), ]
public class InputGetTouchDo : LogicBlock
{
	
	public Variable indexIn;
	public Variable indexOut;
	public Variable result;

	public InputGetTouchDo()
	{
	}

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		// The index is passed on unchecked, so its valid range is whatever Input.GetTouch accepts.
		result.Value = Input.GetTouch((System.Int32)indexIn.Value);
		indexOut.Value = indexIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
