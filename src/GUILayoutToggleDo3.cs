/*
 * Wraps GUILayout.Toggle with a Texture label and an explicit GUIStyle as a branching block. In
 * draws the toggle, saves the returned state to result and copies all four inputs to their
 * outputs. It then activates one of the two registered exits depending on that state.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toggle()\r\n\r\nInput parameters:\r\n - value (Boolean)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToggleDo3 : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable imageIn;
		public Variable imageOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToggleDo3() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[ EntryTrigger ]
		public void In() {
			// The GUIStyle cast picks the styled overload, and every argument is read before any
			// output is written. If a cast throws, the outputs keep their previous values and
			// neither exit fires.
			result.Value = GUILayout.Toggle((Boolean)valueIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value = valueIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			// With valueIn false and no click, result stays false and control leaves through
			// FALSE.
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
