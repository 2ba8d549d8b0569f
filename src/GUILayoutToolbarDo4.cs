/*
 * Wraps GUILayout.Toolbar with Texture buttons and an explicit GUIStyle as a visual logic block.
 * In draws the toolbar from the bound inputs, places the returned selected index in result and
 * forwards images, style, selected and options to their outputs. It then activates its triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToolbarDo4 : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable imagesIn;
		public Variable imagesOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToolbarDo4() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// The Texture[] and GUIStyle casts pick the styled image overload. The call runs
			// before any output assignment, so a failed cast leaves every output unchanged and
			// skips both triggers.
			result.Value = GUILayout.Toolbar((Int32)selectedIn.Value, (Texture[])imagesIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value = selectedIn.Value;
			imagesOut.Value = imagesIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			// The plain trigger is activated before the custom triggers.
			this.ActivateTrigger();
		this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	
}
