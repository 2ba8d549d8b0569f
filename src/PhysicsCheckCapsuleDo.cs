/*
 * Wraps Physics.CheckCapsule as a visual logic block. Triggering In tests whether any collider on
 * the masked layers overlaps the capsule swept between the start and end points with the given
 * radius. It stores the boolean in result, copies every input to its matching output and then
 * branches on that result.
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
		" - radius (Single)\r\n" +
		" - layermask (Int32)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - layermask (Int32)\r\n" +
		" - result (Boolean)\r\n"
	)]
	public class PhysicsCheckCapsuleDo : LogicBlock
	{
		public Variable startIn;
		public Variable startOut;

		public Variable endIn;
		public Variable endOut;

		public Variable radiusIn;
		public Variable radiusOut;

		public Variable layermaskIn;
		/// <summary>
		/// Layer bit mask; for example 1 &lt;&lt; 8, which is 256, limits the test to layer 8.
		/// </summary>
		public Variable layermaskOut;

		public Variable result;

		public PhysicsCheckCapsuleDo() { }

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
			result.Value = Physics.CheckCapsule((Vector3)startIn.Value, (Vector3)endIn.Value, (float)radiusIn.Value, (int)layermaskIn.Value);

			// Write output values.
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			radiusOut.Value = radiusIn.Value;
			layermaskOut.Value = layermaskIn.Value;
			
			// Fire block execution.
			if((bool)result.Value)
			{
				ActivateTrigger();
			}else
			{
				// A false result fires the trigger registered as FALSE, looked up by that exact
				// name, while a true result uses the parameterless ActivateTrigger call above.
				ActivateTrigger("FALSE");
			}
		}
		}
}
