/*
 * Calls Collider.BroadcastMessage with a method name and explicit SendMessageOptions but no
 * parameter. After the Collider check, In broadcasts to the game object and its children. It then
 * copies methodName and options to their outputs, stores the Collider in result and fires the
 * parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlockDescription(@"Collider.BroadcastMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[System.ObsoleteAttribute]
	public class ColliderBroadcastMessageDo3 : LogicBlock
	{
        public Variable ColliderIn;
        public Variable errorMessage;

        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable optionsIn;
        public Variable optionsOut;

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
            // options is unboxed, so a null or a boxed value of another type throws before the
            // call and leaves every output unchanged.
            instance.BroadcastMessage((System.String)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // result holds the Collider itself, so the next block can keep working on the same
            // instance.
            this.result.Value = instance;
            base.ActivateTrigger();
        }
    }
}
