/*
 * Wraps Physics.SphereCastAll with an explicit distance and layer mask: In sweeps a sphere of the
 * given radius from origin along direction for up to distance units, keeping only colliders on
 * layers set in layerMask. It stores all hits as a RaycastHit array in result. The five inputs are
 * then copied to their outputs, and the default and custom triggers fire in that order.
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
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		" - layerMask (Int32)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		" - result (RaycastHit[])\r\n"
	)]
	public class PhysicsSphereCastAllDo2 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;

		public Variable radiusIn;
		public Variable radiusOut;

		public Variable directionIn;
		public Variable directionOut;

		public Variable distanceIn;
		/// <summary>
		/// Length of the sweep in world units; with origin (0, 0, 0), direction (0, 0, 1) and
		/// distance 10, the sphere's centre travels to (0, 0, 10).
		/// </summary>
		public Variable distanceOut;

		public Variable layerMaskIn;
		public Variable layerMaskOut;

		public Variable result;

		public PhysicsSphereCastAllDo2() { }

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
			result.Value = Physics.SphereCastAll((Vector3)originIn.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value);

			// Write output values.
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			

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
