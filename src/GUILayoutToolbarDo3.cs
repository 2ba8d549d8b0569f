/*
 * Wraps GUILayout.Toolbar with string labels and an explicit GUIStyle as a visual logic block. In
 * draws the row of buttons, stores the returned selected index in result and copies the four
 * inputs to their outputs. It then activates the plain trigger and the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToolbarDo3 : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable textsIn;
		public Variable textsOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToolbarDo3() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// Adding the GUIStyle argument selects the styled text overload. With texts X and Y,
			// selected 1 and a click on X, result becomes 0 while selectedOut stays 1.
			result.Value = GUILayout.Toolbar((Int32)selectedIn.Value, (String[])textsIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			// Fires only after the outputs are populated.
			this.ActivateTrigger();
		this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	
}
