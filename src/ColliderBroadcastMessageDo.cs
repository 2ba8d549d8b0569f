/*
 * Runs Collider.BroadcastMessage from a logic graph. Unity then calls the named method on every
 * MonoBehaviour of the collider's game object and its children. In checks the Collider and makes
 * the call. It then echoes methodName, parameter and options to their outputs and stores the
 * Collider in result. It fires the parameterless trigger only after all of those outputs are
 * written.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlockDescription(@"Collider.BroadcastMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[System.ObsoleteAttribute]
	public class ColliderBroadcastMessageDo : LogicBlock
	{
        public Variable ColliderIn;
        public Variable errorMessage;

        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable parameterIn;
        public Variable parameterOut;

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
            // The as cast gives null for a missing value and for a value that is not a Collider,
            // so both cases go to Error.
            Collider instance = this.ColliderIn.Value as Collider;
            if (instance == null)
            {
                this.errorMessage.Value = "Collider Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The casts throw on a methodName that is not a string, or on options that are null or
            // not a SendMessageOptions. When that happens, no output is written and no trigger
            // fires.
            instance.BroadcastMessage((System.String)this.methodNameIn.Value, (System.Object)this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.parameterOut.Value = this.parameterIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = instance;
            base.ActivateTrigger();
        }
    }
}
