/*
 * Reads the frictionForceSum Vector3 of a Collision into frictionforcesumOut. When the input is
 * null or not a Collision, it sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlockAttribute("frictionForceSum",@"UnityEngine/Collision", ParentName = "Collision Get")]
	[VisualLogicBlockDescription(@"Return frictionForceSum (Vector3) property of Collision")]
	public class CollisionfrictionForceSumGet : LogicBlock
	{
        public Variable CollisionIn;
        public Variable frictionforcesumOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Collision instance = this.CollisionIn.Value as Collision;
			if(instance != null) {
				// Vector3 is a struct, so Value holds a boxed copy, and later changes to the
				// Collision do not alter it.
				frictionforcesumOut.Value = instance.frictionForceSum;
				base.ActivateTrigger();
			}
			else {
				errorMessage.Value = "Collision is NULL";
                base.ActivateTrigger("Error");
			}
        }
    }
}
