/*
 * Wraps GUILayout.Toggle with a string label as a branching block. In draws the toggle, keeps the
 * returned state in result and copies each input to its output. It then branches on that state
 * between the two registered exits.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toggle()\r\n\r\nInput parameters:\r\n - value (Boolean)\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToggleDo1 : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable textIn;
		public Variable textOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToggleDo1() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[ EntryTrigger ]
		public void In() {
			// The String cast picks the text overload of Toggle. With valueIn false and a click,
			// result becomes true while valueOut still reports false.
			result.Value = GUILayout.Toggle((Boolean)valueIn.Value, (String)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value = valueIn.Value;
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			if ((bool)result.Value)
			{
				this.ActivateTrigger();
			}
			else
			{
				// Reached whenever the toggle ends the frame unchecked, whether or not it was
				// clicked.
				this.ActivateTrigger("FALSE");
			}
		}
	}

	
}
