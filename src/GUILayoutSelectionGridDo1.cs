/*
 * Wraps GUILayout.SelectionGrid with Texture labels as a visual logic block. In draws the grid
 * from the bound inputs and writes the returned button index to result. It then passes every input
 * value through to its output and activates the block's triggers, the custom ones last.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutSelectionGridDo1 : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable imagesIn;
		public Variable imagesOut;
		public Variable xCountIn;
		public Variable xCountOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutSelectionGridDo1() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// The GUILayout call runs before any output is written, so if a cast or the call
			// throws, every output keeps its old value and no trigger fires. GUILayout only draws
			// inside an OnGUI pass.
			result.Value = GUILayout.SelectionGrid((Int32)selectedIn.Value, (Texture[])imagesIn.Value, (Int32)xCountIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value = selectedIn.Value;
			imagesOut.Value = imagesIn.Value;
			xCountOut.Value = xCountIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			this.ActivateTrigger();
		this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	
}
