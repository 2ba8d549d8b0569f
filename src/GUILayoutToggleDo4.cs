/*
 * Wraps GUILayout.Toggle with a string label and an explicit GUIStyle as a branching block. In
 * draws the toggle, places the state it returns in result and forwards text, style, value and
 * options to their outputs. It then branches on the new state.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toggle()\r\n\r\nInput parameters:\r\n - value (Boolean)\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToggleDo4 : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable textIn;
		public Variable textOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToggleDo4() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[ EntryTrigger ]
		public void In() {
			// Passing a GUIStyle selects the styled text overload; the state returned here can
			// differ from valueIn only when the user clicked the toggle during this OnGUI pass.
			result.Value = GUILayout.Toggle((Boolean)valueIn.Value, (String)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value = valueIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			// For example, valueIn true with a click gives false, so the else branch below
			// activates FALSE.
			if ((bool)result.Value)
			{
				this.ActivateTrigger();
			}
			else
			{
				this.ActivateTrigger("FALSE");
			}
		}
	}

	
}
