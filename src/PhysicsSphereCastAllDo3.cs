/*
 * Ray-based SphereCastAll block: In sweeps a sphere of the given radius from the ray's origin
 * along its direction for up to distance units, on the default raycast layers. It stores each hit
 * in the RaycastHit array result, copies ray, radius and distance to their outputs, and fires the
 * default trigger and then the custom ones.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - ray (Ray)\r\n" +
		" - radius (Single)\r\n" +
		" - distance (Single)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - ray (Ray)\r\n" +
		" - radius (Single)\r\n" +
		" - distance (Single)\r\n" +
		" - result (RaycastHit[])\r\n"
	)]
	public class PhysicsSphereCastAllDo3 : LogicBlock
	{
		public Variable rayIn;
		/// <summary>
		/// The ray bundles the origin and direction that the other overloads take separately.
		/// </summary>
		public Variable rayOut;

		public Variable radiusIn;
		public Variable radiusOut;

		public Variable distanceIn;
		public Variable distanceOut;

		public Variable result;

		public PhysicsSphereCastAllDo3() { }

		public override void OnInitializeDefaultData()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Read input values.			
			// Execute block code.
			result.Value = Physics.SphereCastAll((Ray)rayIn.Value, (float)radiusIn.Value, (float)distanceIn.Value);

			// Write output values.
			rayOut.Value = rayIn.Value;
			radiusOut.Value = radiusIn.Value;
			distanceOut.Value = distanceIn.Value;
			

			// Fire block execution.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
