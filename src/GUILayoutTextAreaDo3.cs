/*
 * Wraps GUILayout.TextArea, with a maximum length and a style, as a visual logic block. In draws a
 * multi-line text field and puts the edited string in result. It copies the four inputs to their
 * outputs and then activates the plain trigger and the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.TextArea()\r\n\r\nInput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutTextAreaDo3 : LogicBlock
	{
		public Variable textIn;
		public Variable textOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutTextAreaDo3() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// The edited text lands only in result, and textOut keeps the string from before the
			// edit. Typed characters therefore persist only if result is fed back into textIn on
			// the next OnGUI pass, where the length stays capped at maxLength.
			result.Value = GUILayout.TextArea((String)textIn.Value, (Int32)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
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
