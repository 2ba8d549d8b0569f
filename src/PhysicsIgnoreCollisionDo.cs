/*
 * Wraps Physics.IgnoreCollision: In turns collision response between two specific colliders off
 * when ignore is true, or back on when it is false. It then copies the three inputs to their
 * outputs and fires the default trigger followed by the custom triggers enabled through
 * GetUseCustomTriggers. Nothing is returned, so the block has no result variable.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IgnoreCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.IgnoreCollision()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - collider1 (Collider)\r\n" +
		" - collider2 (Collider)\r\n" +
		" - ignore (Boolean)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - collider1 (Collider)\r\n" +
		" - collider2 (Collider)\r\n" +
		" - ignore (Boolean)\r\n"
	)]
	public class PhysicsIgnoreCollisionDo : LogicBlock
	{
		public Variable collider1In;
		public Variable collider1Out;

		public Variable collider2In;
		public Variable collider2Out;

		public Variable ignoreIn;
		/// <summary>
		/// Passing false restores collisions between a pair that an earlier call set to be ignored.
		/// </summary>
		public Variable ignoreOut;

		public PhysicsIgnoreCollisionDo() { }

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
			Physics.IgnoreCollision((Collider)collider1In.Value, (Collider)collider2In.Value, (bool)ignoreIn.Value);

			// Write output values.
			collider1Out.Value = collider1In.Value;
			collider2Out.Value = collider2In.Value;
			ignoreOut.Value = ignoreIn.Value;
			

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
