/*
 * Reads the relativeVelocity Vector3 of a Collision into relativevelocityOut. When the input is
 * null or not a Collision, it sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlockAttribute("relativeVelocity",@"UnityEngine/Collision", ParentName = "Collision Get")]
	[VisualLogicBlockDescription(@"Return relativeVelocity (Vector3) property of Collision")]
	public class CollisionrelativeVelocityGet : LogicBlock
	{
        public Variable CollisionIn;
        public Variable relativevelocityOut;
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
				// Vector3 is a struct, so the output holds a boxed snapshot taken at this moment
				// rather than a live link to the Collision.
				relativevelocityOut.Value = instance.relativeVelocity;
				base.ActivateTrigger();
			}
			else {
				errorMessage.Value = "Collision is NULL";
                base.ActivateTrigger("Error");
			}
        }
    }
}
