/*
 * Calls Collider.SendMessage with a method name and one value, leaving SendMessageOptions at
 * Unity's default. In checks the Collider and sends the message to the collider's game object. It
 * then copies methodName and value to their outputs, stores the Collider in result and fires the
 * parameterless trigger.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.ObsoleteAttribute]
	public class ColliderSendMessageDo1 : LogicBlock
	{
        public Variable ColliderIn;
        public Variable errorMessage;

        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable valueIn;
        public Variable valueOut;
        
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A value that is set but is not a Collider also becomes null here and is reported
            // with the same NULL message.
            Collider instance = this.ColliderIn.Value as Collider;
            if (instance == null)
            {
                this.errorMessage.Value = "Collider Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            instance.SendMessage((System.String)this.methodNameIn.Value, (System.Object)this.valueIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = instance;
            // Fires only after all outputs are written, so connected blocks read the values from
            // this run.
            base.ActivateTrigger();
        }
    }
}
