/*
 * Exposes UnityEngine.Random.value as an output filled by a handler when read. The block has no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("value", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return value (Single) property of Random")]
	public class RandomvalueGet : LogicBlock
	{
		public RandomvalueGet ()
		{
		}

		#region Parameters

		/// <summary>
		/// The string must match the handler's method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "valueOut_onGetValue")]
		public Variable value;
		#endregion

		public void valueOut_onGetValue (VariableEventArgs args) {
			// Each read gives a new float from 0.0 to 1.0, with both ends included.
			args.variableValue = UnityEngine.Random.value;
		}
	}
}
