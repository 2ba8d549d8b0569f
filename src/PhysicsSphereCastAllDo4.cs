/*
 * Shortest SphereCastAll block: In sweeps a sphere of the given radius along the ray with no
 * distance limit, on the default raycast layers, and puts all hits into the RaycastHit array
 * result. It then echoes ray and radius and fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - ray (Ray)\r\n" +
		" - radius (Single)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - ray (Ray)\r\n" +
		" - radius (Single)\r\n" +
		" - result (RaycastHit[])\r\n"
	)]
	public class PhysicsSphereCastAllDo4 : LogicBlock
	{
		public Variable rayIn;
		public Variable rayOut;

		public Variable radiusIn;
		public Variable radiusOut;

		/// <summary>
		/// Holds an empty array, not null, when the sweep meets no collider.
		/// </summary>
		public Variable result;

		public PhysicsSphereCastAllDo4() { }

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
			result.Value = Physics.SphereCastAll((Ray)rayIn.Value, (float)radiusIn.Value);

			// Write output values.
			rayOut.Value = rayIn.Value;
			radiusOut.Value = radiusIn.Value;
			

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
