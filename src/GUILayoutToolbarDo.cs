/*
 * Wraps GUILayout.Toolbar, labelled with strings, as a visual logic block. In draws one row of
 * buttons from the bound inputs and stores the returned selected index in result. It copies the
 * inputs to their outputs and then activates the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToolbarDo : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable textsIn;
		public Variable textsOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToolbarDo() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// With texts A, B, C, selected 0 and a click on C, result is 2 while selectedOut still
			// holds 0, so result must be fed back to keep the choice.
			result.Value = GUILayout.Toolbar((Int32)selectedIn.Value, (String[])textsIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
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
