/*
 * Calls Collider.SendMessage with only a method name, so no argument is passed and default options
 * apply. On a null or non-Collider input, In writes errorMessage and fires Error. Otherwise it
 * sends, echoes methodName, stores the Collider in result and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlockDescription(@"Collider.SendMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessage",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[System.ObsoleteAttribute]
	public class ColliderSendMessageDo2 : LogicBlock
	{
        public Variable ColliderIn;
        public Variable errorMessage;

        public Variable methodNameIn;
        public Variable methodNameOut;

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
            // If this call throws, the echo and result assignments below never run and no trigger
            // fires.
            instance.SendMessage((System.String)this.methodNameIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = instance;
            base.ActivateTrigger();
        }
    }
}
