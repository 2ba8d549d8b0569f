/*
 * Reads the rigidbody property of a Collision into rigidbodyOut. When the input is null or not a
 * Collision, it sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlockAttribute("rigidbody",@"UnityEngine/Collision", ParentName = "Collision Get")]
	[VisualLogicBlockDescription(@"Return rigidbody (Rigidbody) property of Collision")]
	public class CollisionrigidbodyGet : LogicBlock
	{
        public Variable CollisionIn;
        public Variable rigidbodyOut;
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
				// Only the Collision itself is checked, so a null rigidbody is stored as null and
				// the parameterless trigger still fires.
				rigidbodyOut.Value = instance.rigidbody;
				base.ActivateTrigger();
			}
			else {
				errorMessage.Value = "Collision is NULL";
                base.ActivateTrigger("Error");
			}
        }
    }
}
