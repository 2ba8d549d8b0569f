/*
 * Copies the contacts array of a Collision into contactsOut and fires the parameterless trigger on
 * success. When the input is null or not a Collision, it fires Error with a message instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlockAttribute("contacts",@"UnityEngine/Collision", ParentName = "Collision Get")]
	[VisualLogicBlockDescription(@"Return contacts (ContactPoint[]) property of Collision")]
	public class CollisioncontactsGet : LogicBlock
	{
        public Variable CollisionIn;
        public Variable contactsOut;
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
				// The array returned by the property is stored without further copying, so every
				// reader of contactsOut shares that one array.
				contactsOut.Value = instance.contacts;
				base.ActivateTrigger();
			}
			else {
				errorMessage.Value = "Collision is NULL";
                base.ActivateTrigger("Error");
			}
        }
    }
}
