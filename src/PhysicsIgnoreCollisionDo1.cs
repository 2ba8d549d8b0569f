/*
 * Two-argument form of the IgnoreCollision block: Physics.IgnoreCollision without the flag makes
 * the two colliders ignore each other, so this block can only switch collisions off. The colliders
 * are then copied to their outputs, and the default and custom triggers fire in that order.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IgnoreCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.IgnoreCollision()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - collider1 (Collider)\r\n" +
		" - collider2 (Collider)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - collider1 (Collider)\r\n" +
		" - collider2 (Collider)\r\n"
	)]
	public class PhysicsIgnoreCollisionDo1 : LogicBlock
	{
		public Variable collider1In;
		public Variable collider1Out;

		public Variable collider2In;
		public Variable collider2Out;

		public PhysicsIgnoreCollisionDo1() { }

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
			Physics.IgnoreCollision((Collider)collider1In.Value, (Collider)collider2In.Value);

			// Write output values.
			collider1Out.Value = collider1In.Value;
			collider2Out.Value = collider2In.Value;
			

			// Fire block execution.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			// Returned for every instance, matching the ActivateCustomTriggers call at the end of
			// In.
			return true;
		}
	}
}
