/*
 * Wraps GUILayout.Toolbar with GUIContent buttons as a visual logic block. In draws the toolbar
 * from the bound inputs, saves the returned selected index in result and mirrors each input to its
 * output. It then fires the plain trigger and the custom triggers in that order.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToolbarDo2 : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable contentIn;
		public Variable contentOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToolbarDo2() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// The GUIContent[] cast selects the content overload. If a cast or the call throws, no
			// output is written and no trigger is activated.
			result.Value = GUILayout.Toolbar((Int32)selectedIn.Value, (GUIContent[])contentIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value = selectedIn.Value;
			contentOut.Value = contentIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			// Outputs are already set here, so both trigger calls see the same values.
			this.ActivateTrigger();
		this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	
}
