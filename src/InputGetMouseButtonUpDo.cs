/*
 * Wraps Input.GetMouseButtonUp as a branching block. On entry it queries the button in buttonIn,
 * stores the Boolean in result and copies the button to buttonOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
		"Input.GetMouseButtonUp()\r\n\r\nInput parameters:\r\n - button (Int32)\r\n\r\nOutput parameters:\r\n - button (Int32)\r\n - result (Boolean)\r\n"
		)]
[VisualLogicBlock("GetMouseButtonUp", "UnityEngine/Input", ParentName = "Input Do"), ]
public class InputGetMouseButtonUpDo : LogicBlock
{
	
	public Variable buttonIn;
	public Variable buttonOut;
	public Variable result;

	public InputGetMouseButtonUpDo()
	{
	}

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	public void In()
	{
		result.Value = Input.GetMouseButtonUp((System.Int32)buttonIn.Value);
		buttonOut.Value = buttonIn.Value;
		// result is written before the branch, so both outputs can read it. For example, button 0
		// released this frame takes the no-argument trigger, and any other case fires FALSE.
		if((System.Boolean)result.Value)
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
