/*
 * Reads the transform property of a Collision into transformOut. When the input is null or not a
 * Collision, it sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlockAttribute("transform",@"UnityEngine/Collision", ParentName = "Collision Get")]
	[VisualLogicBlockDescription(@"Return transform (Transform) property of Collision")]
	public class CollisiontransformGet : LogicBlock
	{
        public Variable CollisionIn;
        public Variable transformOut;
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
				// Only the Collision is checked, so whatever the property returns, including null,
				// is stored before the parameterless trigger fires.
				transformOut.Value = instance.transform;
				base.ActivateTrigger();
			}
			else {
				errorMessage.Value = "Collision is NULL";
                base.ActivateTrigger("Error");
			}
        }
    }
}
