/*
 * Extracts the raw integer bitmask from a LayerMask input and writes it to valueOut. It then fires
 * the regular trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("value", "UnityEngine/LayerMask", ParentName = "LayerMask Get")]
	[VisualLogicBlockDescription("Return value (Int32) property of LayerMask")]
	public class LayerMaskvalueGet : LogicBlock 
	{	
		public Variable LayerMaskIn;
		public Variable valueOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");		
		}

		[EntryTrigger]
		public void In() 
		{
			LayerMask instance = (LayerMask)LayerMaskIn.Value;
			// Each set bit stands for one layer, so a mask covering layers 0 and 3 reads as 1 + 8
			// = 9.
			valueOut.Value = instance.value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
