/*
 * Reads the gameObject property of a Collision into gameobjectOut. A null or non-Collision input
 * instead sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlockAttribute("gameObject",@"UnityEngine/Collision", ParentName = "Collision Get")]
	[VisualLogicBlockDescription(@"Return gameObject (GameObject) property of Collision")]
	public class CollisiongameObjectGet : LogicBlock
	{
        public Variable CollisionIn;
        public Variable gameobjectOut;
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
				// Only the Collision is tested, so if the property returns null, that null is
				// stored and the parameterless trigger still fires.
				gameobjectOut.Value = instance.gameObject;
				base.ActivateTrigger();
			}
			else {
				errorMessage.Value = "Collision is NULL";
                base.ActivateTrigger("Error");
			}
        }
    }
}
