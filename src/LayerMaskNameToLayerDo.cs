/*
 * Resolves a layer name to its index with LayerMask.NameToLayer and echoes the name to
 * layerNameOut. It then fires the regular trigger followed by the custom ones.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("NameToLayer", "UnityEngine/LayerMask", ParentName = "LayerMask Do")]
	[VisualLogicBlockDescription(@"LayerMask.NameToLayer()

Input parameters:
 - layerName (String)

Output parameters:
 - layerName (String)
 - result (Int32)
")]
	public class LayerMaskNameToLayerDo : LogicBlock
	{
		public Variable layerNameIn;
		public Variable layerNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A name with no matching layer yields -1, which flows to result without being treated
			// as an error here.
			result.Value = LayerMask.NameToLayer((string)layerNameIn.Value);
			layerNameOut.Value = layerNameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
