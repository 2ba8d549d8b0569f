/*
 * Two-argument form of the layer block: Physics.IgnoreLayerCollision without the flag switches
 * collisions between layer1 and layer2 off, so this block cannot turn them back on. The layers are
 * then echoed to their outputs, and the default and custom triggers fire.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics.IgnoreLayerCollision()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - layer1 (Int32)\r\n" +
		" - layer2 (Int32)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - layer1 (Int32)\r\n" +
		" - layer2 (Int32)\r\n"
	)]
	[VisualLogicBlock("IgnoreLayerCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsIgnoreLayerCollisionDo1 : LogicBlock
	{
		public Variable layer1In;
		public Variable layer1Out;

		public Variable layer2In;
		/// <summary>
		/// Passing the same layer twice, such as (5, 5), stops colliders on that layer from hitting
		/// each other.
		/// </summary>
		public Variable layer2Out;

		public PhysicsIgnoreLayerCollisionDo1() { }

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
			Physics.IgnoreLayerCollision((int)layer1In.Value, (int)layer2In.Value);

			// Write output values.
			layer1Out.Value = layer1In.Value;
			layer2Out.Value = layer2In.Value;
			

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
