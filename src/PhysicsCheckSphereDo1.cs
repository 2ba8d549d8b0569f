/*
 * Two-argument Physics.CheckSphere block: In checks for any collider overlapping the sphere at
 * position with the given radius, using Unity's default raycast layers. It writes the boolean to
 * result, copies position and radius to their outputs, and fires the parameterless trigger on true
 * or FALSE on false.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics.CheckSphere()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - radius (Single)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("CheckSphere", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsCheckSphereDo1 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		public Variable radiusIn;
		public Variable radiusOut;

		/// <summary>
		/// Read back through a bool cast right after it is set, to choose the branch.
		/// </summary>
		public Variable result;

		public PhysicsCheckSphereDo1() { }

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
			result.Value = Physics.CheckSphere((Vector3)positionIn.Value, (float)radiusIn.Value);

			// Write output values.
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			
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
