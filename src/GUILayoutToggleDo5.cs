/*
 * Wraps GUILayout.Toggle with a GUIContent label and an explicit GUIStyle as a branching block. In
 * draws the toggle from the bound inputs, stores the returned state in result and copies each
 * input to its output. It then picks the outgoing path from that state.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toggle()\r\n\r\nInput parameters:\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToggleDo5 : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable contentIn;
		public Variable contentOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToggleDo5() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[ EntryTrigger ]
		public void In() {
			// The GUIContent and GUIStyle casts together choose the overload. The state that comes
			// back, not valueIn, decides the branch, so an unclicked false toggle stays false and
			// exits via FALSE.
			result.Value = GUILayout.Toggle((Boolean)valueIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value = valueIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			if ((bool)result.Value)
			{
				this.ActivateTrigger();
			}
			else
			{
				// The only place the FALSE exit is named.
				this.ActivateTrigger("FALSE");
			}
		}
	}

	
}
