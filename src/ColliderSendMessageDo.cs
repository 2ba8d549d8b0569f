/*
 * Runs Collider.SendMessage, which in Unity calls the named method, with a value and
 * SendMessageOptions, on every MonoBehaviour of the collider's own game object. In guards against
 * a null or non-Collider input through the Error trigger. It then makes the call, echoes
 * methodName, value and options, places the Collider in result and fires the parameterless trigger
 * once all outputs are set.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlockDescription(@"Collider.SendMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[System.ObsoleteAttribute]
	public class ColliderSendMessageDo : LogicBlock
	{
        public Variable ColliderIn;
        public Variable errorMessage;

        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable valueIn;
        public Variable valueOut;
        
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
            // The value is passed as object with no type check. Only methodName and options are
            // cast, and if either cast fails it throws before any output is written.
            instance.SendMessage((System.String)this.methodNameIn.Value, (System.Object)this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            base.ActivateTrigger();
        }
    }
}
