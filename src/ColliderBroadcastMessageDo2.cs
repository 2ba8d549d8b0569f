/*
 * Calls Collider.BroadcastMessage with only a method name, so no argument is passed and default
 * options apply. In routes a null or non-Collider input to Error. Otherwise it broadcasts, echoes
 * methodName and returns the Collider in result before firing the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlockDescription(@"Collider.BroadcastMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("BroadcastMessage",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[System.ObsoleteAttribute]
	public class ColliderBroadcastMessageDo2 : LogicBlock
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
            // A null methodName passes the string cast unchanged and reaches Unity as null. A
            // non-string value throws, and no trigger fires.
            instance.BroadcastMessage((System.String)this.methodNameIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = instance;
            base.ActivateTrigger();
        }
    }
}
