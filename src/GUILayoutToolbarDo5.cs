/*
 * Wraps GUILayout.Toolbar with GUIContent buttons and an explicit GUIStyle as a visual logic
 * block. In draws the row of buttons, keeps the returned selected index in result and copies each
 * of the four inputs to its output. It then activates the plain trigger followed by the custom
 * triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toolbar()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToolbarDo5 : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable contentsIn;
		public Variable contentsOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToolbarDo5() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// The GUIContent[] and GUIStyle casts choose the styled content overload. With
			// selected 0 and a click on the second button, result becomes 1 while selectedOut
			// still holds 0.
			result.Value = GUILayout.Toolbar((Int32)selectedIn.Value, (GUIContent[])contentsIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value = selectedIn.Value;
			contentsOut.Value = contentsIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			// Both trigger calls come after every output has been written.
			this.ActivateTrigger();
		this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	
}
