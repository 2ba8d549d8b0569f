/*
 * Wraps GUILayout.Toolbar with Texture buttons as a visual logic block. In draws the row of image
 * buttons and writes the returned selected index to result. It then passes every input through to
 * its output and activates its triggers, custom ones last.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToolbarDo1 : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable imagesIn;
		public Variable imagesOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToolbarDo1() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// The Texture[] cast picks the image overload. Without a click this frame, the index
			// that comes back matches selectedIn.
			result.Value = GUILayout.Toolbar((Int32)selectedIn.Value, (Texture[])imagesIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value = selectedIn.Value;
			imagesOut.Value = imagesIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			// Runs only after all outputs are assigned, so downstream blocks read this frame's
			// values.
			this.ActivateTrigger();
		this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	
}
