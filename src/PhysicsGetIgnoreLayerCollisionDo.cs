/*
 * Wraps Physics.GetIgnoreLayerCollision: In asks whether collisions between the two given layers
 * are currently switched off, stores that boolean in result, copies both layer numbers to their
 * outputs and branches on it. It only reads the physics setting that the IgnoreLayerCollision
 * blocks change.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics.GetIgnoreLayerCollision()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - layer1 (Int32)\r\n" +
		" - layer2 (Int32)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - layer1 (Int32)\r\n" +
		" - layer2 (Int32)\r\n" +
		" - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("GetIgnoreLayerCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsGetIgnoreLayerCollisionDo : LogicBlock
	{
		public Variable layer1In;
		public Variable layer1Out;

		public Variable layer2In;
		/// <summary>
		/// Layer order does not matter, because Unity keeps the setting per pair of layers, so (3,
		/// 8) and (8, 3) give the same answer.
		/// </summary>
		public Variable layer2Out;

		public Variable result;

		public PhysicsGetIgnoreLayerCollisionDo() { }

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
			result.Value = Physics.GetIgnoreLayerCollision((int)layer1In.Value, (int)layer2In.Value);

			// Write output values.
			layer1Out.Value = layer1In.Value;
			layer2Out.Value = layer2In.Value;
			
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
