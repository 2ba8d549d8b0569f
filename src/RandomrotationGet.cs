/*
 * Exposes UnityEngine.Random.rotation as an output filled by a handler when read. The block has no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rotation", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return rotation (Quaternion) property of Random")]
	public class RandomrotationGet : LogicBlock
	{
		public RandomrotationGet ()
		{
		}

		#region Parameters

		/// <summary>
		/// The string must match the handler's method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "rotationOut_onGetValue")]
		public Variable rotation;
		#endregion

		public void rotationOut_onGetValue (VariableEventArgs args) {
			// Each call returns a newly drawn rotation.
			args.variableValue = UnityEngine.Random.rotation;
		}
	}
}
