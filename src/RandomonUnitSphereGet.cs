/*
 * Exposes UnityEngine.Random.onUnitSphere as an output filled by a handler when read. The block
 * has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("onUnitSphere", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return onUnitSphere (Vector3) property of Random")]
	public class RandomonUnitSphereGet : LogicBlock
	{
		public RandomonUnitSphereGet ()
		{
		}

		#region Parameters

		/// <summary>
		/// The string must match the handler's method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "onUnitSphereOut_onGetValue")]
		public Variable onUnitSphere;
		#endregion

		public void onUnitSphereOut_onGetValue (VariableEventArgs args) {
			// Each call gives a new point on the sphere's surface, so its length is 1.
			args.variableValue = UnityEngine.Random.onUnitSphere;
		}
	}
}
