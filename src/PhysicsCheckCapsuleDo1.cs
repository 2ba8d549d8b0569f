/*
 * Same capsule overlap block as the layermask variant, but it calls the three-argument
 * Physics.CheckCapsule, so Unity's default raycast layers decide which colliders count. In stores
 * the boolean in result, copies start, end and radius to their outputs, and then fires either the
 * parameterless trigger or FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CheckCapsule", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.CheckCapsule()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - radius (Single)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - result (Boolean)\r\n"
	)]
	public class PhysicsCheckCapsuleDo1 : LogicBlock
	{
		public Variable startIn;
		public Variable startOut;

		public Variable endIn;
		public Variable endOut;

		public Variable radiusIn;
		public Variable radiusOut;

		public Variable result;

		public PhysicsCheckCapsuleDo1() { }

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
			result.Value = Physics.CheckCapsule((Vector3)startIn.Value, (Vector3)endIn.Value, (float)radiusIn.Value);

			// Write output values.
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			radiusOut.Value = radiusIn.Value;
			
			// Fire block execution.
			if((bool)result.Value)
			{
				// The outputs are already written at this point, so whichever branch runs, the
				// next block sees this call's values.
				ActivateTrigger();
			}else
			{
				ActivateTrigger("FALSE");
			}
		}
		}
}
