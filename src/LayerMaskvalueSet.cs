/*
 * Overwrites the bitmask of an incoming LayerMask and publishes the result on LayerMaskOut. It
 * then fires the regular trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("value", "UnityEngine/LayerMask", ParentName = "LayerMask Set")]
	[VisualLogicBlockDescription(@"Sets value (Int32) property of LayerMask")]
	public class LayerMaskvalueSet : LogicBlock 
	{	
		public Variable LayerMaskIn;
		public Variable valueIn;
		public Variable LayerMaskOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{

            // LayerMask is a struct, so this is a copy. Setting value to 8 (1 << 3) selects only
            // layer 3 on the copy sent out, while LayerMaskIn keeps its old mask.
            LayerMask layerMask = (LayerMask)LayerMaskIn.Value;
            layerMask.value = (int)valueIn.Value;
            LayerMaskOut.Value = layerMask;
            ActivateTrigger();
            ActivateCustomTriggers();

		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
