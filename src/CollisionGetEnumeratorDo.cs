/*
 * Gets an enumerator from a Collision and puts it in result. In sends a null or non-Collision
 * input to Error with a message. Otherwise it stores the enumerator and fires the parameterless
 * trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System.Collections.Generic;
    using UnityEngine;

	[VisualLogicBlock("GetEnumerator",@"UnityEngine/Collision", ParentName = "Collision Do")]
	[VisualLogicBlockDescription(@"Collision.GetEnumerator()

Input parameters:
 - Collision Instance (Collision)

Output parameters:
 - result (IEnumerator)
")]
	public class CollisionGetEnumeratorDo : LogicBlock
	{
        public Variable CollisionIn;
        public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Collision instance = this.CollisionIn.Value as Collision;
            if (instance == null)
            {
                this.errorMessage.Value = "Collision Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The stored enumerator is stateful, so every block that reads result shares it and
            // advances the same position.
            this.result.Value = instance.GetEnumerator();
            base.ActivateTrigger();
        }
    }
}
