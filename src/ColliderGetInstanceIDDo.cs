/*
 * Reads a Collider's Unity instance ID into result. In sends a null or non-Collider input to Error
 * with a message and returns. Otherwise it stores the ID and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlock("GetInstanceID",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription(@"Collider.GetInstanceID()

Input parameters:
 - Collider Instance (Collider)

Output parameters:
 - result (Int32)
")]
	[System.ObsoleteAttribute]
	public class ColliderGetInstanceIDDo : LogicBlock
	{
        public Variable ColliderIn;
        /// <summary>
        /// Written only on the Error path, so after a successful run it still holds whatever
        /// message it last received.
        /// </summary>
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
            Collider instance = this.ColliderIn.Value as Collider;
            if (instance == null)
            {
                this.errorMessage.Value = "Collider Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // GetInstanceID returns an int, which is boxed into result.Value. No other output is
            // written.
            this.result.Value = instance.GetInstanceID();
            base.ActivateTrigger();
        }
    }
}
