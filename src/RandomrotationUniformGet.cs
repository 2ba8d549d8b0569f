/*
 * Exposes UnityEngine.Random.rotationUniform as an output filled by a handler when read. The block
 * has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rotationUniform", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return rotationUniform (Quaternion) property of Random")]
	public class RandomrotationUniformGet : LogicBlock
	{
		public RandomrotationUniformGet ()
		{
		}

		#region Parameters

		/// <summary>
		/// The string must match the handler's method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "rotationUniformOut_onGetValue")]
		public Variable rotationUniform;
		#endregion

		public void rotationUniformOut_onGetValue (VariableEventArgs args) {
			// Each call draws a rotation with uniform distribution.
			args.variableValue = UnityEngine.Random.rotationUniform;
		}
	}
}
