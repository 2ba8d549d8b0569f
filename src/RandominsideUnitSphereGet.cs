/*
 * Exposes UnityEngine.Random.insideUnitSphere as an output filled by a handler when read. The
 * block has no entry or exit triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("insideUnitSphere", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return insideUnitSphere (Vector3) property of Random")]
	public class RandominsideUnitSphereGet : LogicBlock
	{
		public RandominsideUnitSphereGet ()
		{
		}

		#region Parameters

		/// <summary>
		/// The handler is named by this string, so renaming the method requires changing it too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "insideUnitSphereOut_onGetValue")]
		public Variable insideUnitSphere;
		#endregion

		public void insideUnitSphereOut_onGetValue (VariableEventArgs args) {
			// Each call draws a new point inside the unit-radius sphere.
			args.variableValue = UnityEngine.Random.insideUnitSphere;
		}
	}
}
