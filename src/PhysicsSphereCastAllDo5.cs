/*
 * Ray-based SphereCastAll with distance and layer mask: In sweeps a sphere of the given radius
 * along the ray for up to distance units, counting only colliders on layers whose bits are set in
 * layerMask. It stores all hits in the RaycastHit array result, copies the four inputs to their
 * outputs, and fires the default trigger then the custom triggers.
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
		" - distance (Single)\r\n" +
		" - layerMask (Int32)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - ray (Ray)\r\n" +
		" - radius (Single)\r\n" +
		" - distance (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		" - result (RaycastHit[])\r\n"
	)]
	public class PhysicsSphereCastAllDo5 : LogicBlock
	{
		public Variable rayIn;
		public Variable rayOut;

		public Variable radiusIn;
		public Variable radiusOut;

		public Variable distanceIn;
		public Variable distanceOut;

		public Variable layerMaskIn;
		/// <summary>
		/// Combine layers by OR-ing their bits; layers 0 and 8 give 1 | 256, which is 257.
		/// </summary>
		public Variable layerMaskOut;

		public Variable result;

		public PhysicsSphereCastAllDo5() { }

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
			result.Value = Physics.SphereCastAll((Ray)rayIn.Value, (float)radiusIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value);

			// Write output values.
			rayOut.Value = rayIn.Value;
			radiusOut.Value = radiusIn.Value;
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
