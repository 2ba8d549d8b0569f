/*
 * Wraps the three-argument Physics.SphereCastAll: In sweeps a sphere of the given radius from
 * origin along direction, with no distance limit and against the default raycast layers. It stores
 * every hit as a RaycastHit array in result, copies the inputs to their outputs, and then fires
 * the default and custom triggers. An empty array means nothing was hit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - result (RaycastHit[])\r\n"
	)]
	public class PhysicsSphereCastAllDo1 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;

		public Variable radiusIn;
		public Variable radiusOut;

		public Variable directionIn;
		public Variable directionOut;

		/// <summary>
		/// Set before the triggers fire, so a following block can read the hit array.
		/// </summary>
		public Variable result;

		public PhysicsSphereCastAllDo1() { }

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
			result.Value = Physics.SphereCastAll((Vector3)originIn.Value, (float)radiusIn.Value, (Vector3)directionIn.Value);

			// Write output values.
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			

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
