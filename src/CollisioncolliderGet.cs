/*
 * Reads the collider property of a Collision into colliderOut. When the input is null or not a
 * Collision, it writes a message to errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlockAttribute("collider",@"UnityEngine/Collision", ParentName = "Collision Get")]
	[VisualLogicBlockDescription(@"Return collider (Collider) property of Collision")]
	public class CollisioncolliderGet : LogicBlock
	{
        public Variable CollisionIn;
        public Variable colliderOut;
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
				// Only the Collision is checked, so a null property value is still stored and the
				// parameterless trigger still fires.
				colliderOut.Value = instance.collider;
				base.ActivateTrigger();
			}
			else {
				errorMessage.Value = "Collision is NULL";
                base.ActivateTrigger("Error");
			}
        }
    }
}
