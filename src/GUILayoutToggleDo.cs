/*
 * Wraps GUILayout.Toggle with a Texture label as a branching block. In draws the toggle and stores
 * the state it returns in result. It copies the inputs to their outputs, then uses that state to
 * choose which registered exit to activate.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.Toggle()\r\n\r\nInput parameters:\r\n - value (Boolean)\r\n - image (Texture)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n - image (Texture)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutToggleDo : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable imageIn;
		public Variable imageOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutToggleDo() {

		}

		public override void OnInitializeDefaultData() {

			// TRUE and FALSE are both registered, but In names only FALSE; the true branch uses
			// the unnamed ActivateTrigger call.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[ EntryTrigger ]
		public void In() {
			result.Value = GUILayout.Toggle((Boolean)valueIn.Value, (Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value = valueIn.Value;
			imageOut.Value = imageIn.Value;
			optionsOut.Value = optionsIn.Value;
	
			// With valueIn true and a click this frame, result is false and the FALSE branch runs.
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
