/*
 * Wraps GUILayout.Toggle with a GUIContent label as a branching block. In draws the toggle from
 * the bound inputs, stores the state it returns in result and mirrors the inputs to their outputs.
 * It then routes control by that state.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toggle()\r\n\r\nInput parameters:\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToggleDo2 : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable contentIn;
		public Variable contentOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToggleDo2() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[ EntryTrigger ]
		public void In() {
			// Casting to GUIContent selects the content overload. The result, not valueIn, drives
			// the branch below, so a click on an unchecked toggle takes the true path.
			result.Value = GUILayout.Toggle((Boolean)valueIn.Value, (GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value = valueIn.Value;
			contentOut.Value = contentIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			if ((bool)result.Value)
			{
				this.ActivateTrigger();
			}
			else
			{
				// Only the false state goes through the named FALSE exit.
				this.ActivateTrigger("FALSE");
			}
		}
	}

	
}
