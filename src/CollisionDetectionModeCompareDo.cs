/*
 * Tests two CollisionDetectionMode values for equality, stores the boolean in result and branches
 * on it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlock("Compare",@"UnityEngine/[Enumerations]/CollisionDetectionMode", ParentName = "CollisionDetectionMode Do")]
	[VisualLogicBlockDescription("Compares the two CollisionDetectionMode enumerations")]
	public class CollisionDetectionModeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
            // Both inputs are unboxed, so null or a value of another type throws before result is
            // set. Two equal modes, such as Discrete and Discrete, store true.
            this.result.Value = (((CollisionDetectionMode)this.lhs.Value == (CollisionDetectionMode)this.rhs.Value));
			// The true branch calls the parameterless ActivateTrigger, while the false branch
			// names FALSE explicitly.
			if((System.Boolean)this.result.Value) {
				base.ActivateTrigger();
				return;
			}

			base.ActivateTrigger("FALSE");
		}
	}
}
