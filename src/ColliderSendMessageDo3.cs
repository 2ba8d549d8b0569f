/*
 * Calls Collider.SendMessage with a method name and explicit SendMessageOptions but no argument.
 * In rejects a null or non-Collider input through the Error trigger. Otherwise it sends to the
 * collider's game object, copies methodName and options to their outputs, stores the Collider in
 * result and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlock("SendMessage",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription(@"Collider.SendMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	public class ColliderSendMessageDo3 : LogicBlock
	{
        public Variable ColliderIn;
        /// <summary>
        /// Set only when the Collider check fails, so a later success leaves the old message in
        /// place.
        /// </summary>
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
            // options must hold a boxed SendMessageOptions. Unboxing null or another type throws
            // here, before any output changes.
            instance.SendMessage((System.String)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            base.ActivateTrigger();
        }
    }
}
