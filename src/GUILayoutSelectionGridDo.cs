/*
 * Wraps one GUILayout.SelectionGrid call, labelled with strings, as a visual logic block. When In
 * fires, it draws the grid from the bound input variables and stores the returned index in result.
 * It then copies each input's value to its matching output and activates its plain trigger
 * followed by its custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
	[System.Serializable]
	public class GUILayoutSelectionGridDo : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable textsIn;
		public Variable textsOut;
		public Variable xCountIn;
		public Variable xCountOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutSelectionGridDo() {

		}

		public override void OnInitializeDefaultData() {

			RegisterOutputTrigger("Exit");
		}

		[ EntryTrigger ]
		public void In() {
			// The String[] cast selects the text overload. With selected 0, xCount 2 and a click
			// on the third of three labels, result becomes 2 while selectedOut still holds 0.
			result.Value = GUILayout.SelectionGrid((Int32)selectedIn.Value, (String[])textsIn.Value, (Int32)xCountIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
			xCountOut.Value = xCountIn.Value;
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
