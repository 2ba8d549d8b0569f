/*
 * Looks up the name assigned to a layer index through LayerMask.LayerToName and passes the index
 * through to layerOut. It then fires the regular trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LayerToName", "UnityEngine/LayerMask", ParentName = "LayerMask Do")]
	[VisualLogicBlockDescription(@"LayerMask.LayerToName()

Input parameters:
 - layer (Int32)

Output parameters:
 - layer (Int32)
 - result (String)
")]
	public class LayerMaskLayerToNameDo : LogicBlock
	{
		public Variable layerIn;
		public Variable layerOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, index 0 gives Unity's built-in "Default" layer name.
			result.Value = LayerMask.LayerToName((int)layerIn.Value);
			layerOut.Value = layerIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
