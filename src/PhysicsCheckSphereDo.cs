/*
 * Wraps Physics.CheckSphere: In tests whether any collider on the layers set in layerMask overlaps
 * a sphere of the given radius centred at position. It saves the answer in result, echoes the
 * three inputs and then branches, with the TRUE and FALSE triggers registered in
 * OnInitializeDefaultData as the exits of that branch.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CheckSphere", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.CheckSphere()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - layerMask (Int32)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		" - result (Boolean)\r\n"
	)]
	public class PhysicsCheckSphereDo : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		public Variable radiusIn;
		public Variable radiusOut;

		/// <summary>
		/// One bit per layer; a mask of 0 selects no layer, so the test finds nothing and takes the
		/// FALSE path.
		/// </summary>
		public Variable layerMaskIn;
		public Variable layerMaskOut;

		public Variable result;

		public PhysicsCheckSphereDo() { }

		public override void OnInitializeDefaultData()
		{
			// Register output triggers
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Read input values.			
			// Execute block code.
			result.Value = Physics.CheckSphere((Vector3)positionIn.Value, (float)radiusIn.Value, (int)layerMaskIn.Value);

			// Write output values.
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			
			// Fire block execution.
			if((bool)result.Value)
			{
				ActivateTrigger();
			}else
			{
				ActivateTrigger("FALSE");
			}
		}
		}
}
