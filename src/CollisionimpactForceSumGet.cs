/*
 * Reads the impactForceSum Vector3 of a Collision into impactforcesumOut. When the input is null
 * or not a Collision, it sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlockAttribute("impactForceSum",@"UnityEngine/Collision", ParentName = "Collision Get")]
	[VisualLogicBlockDescription(@"Return impactForceSum (Vector3) property of Collision")]
	public class CollisionimpactForceSumGet : LogicBlock
	{
        public Variable CollisionIn;
        public Variable impactforcesumOut;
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
				// Storing the Vector3 in Value boxes a copy, so the output keeps this reading even
				// if the Collision changes later.
				impactforcesumOut.Value = instance.impactForceSum;
				base.ActivateTrigger();
			}
			else {
				errorMessage.Value = "Collision is NULL";
                base.ActivateTrigger("Error");
			}
        }
    }
}
