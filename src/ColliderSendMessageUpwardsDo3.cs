/*
 * Calls Collider.SendMessageUpwards, which in Unity calls the named method on the collider's game
 * object and on each of its ancestors, here with explicit SendMessageOptions and no argument. In
 * routes a null or non-Collider input to Error. Otherwise it sends, echoes methodName and options,
 * puts the Collider in result and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlock("SendMessageUpwards",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription(@"Collider.SendMessageUpwards()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
	public class ColliderSendMessageUpwardsDo3 : LogicBlock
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
            // A non-string methodName, or options that are null or not a SendMessageOptions,
            // throws here and skips every later step, including both triggers.
            instance.SendMessageUpwards((System.String)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            base.ActivateTrigger();
        }
    }
}
