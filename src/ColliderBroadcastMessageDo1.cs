/*
 * Broadcasts a named method with one parameter through Collider.BroadcastMessage and leaves
 * SendMessageOptions at Unity's default. In sends a null or non-Collider input to Error with a
 * message. Otherwise it makes the call, copies methodName and parameter to their outputs, puts the
 * Collider in result and fires the parameterless trigger last.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;
	using System;
    using UnityEngine;

	[VisualLogicBlock("BroadcastMessage",@"UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription(@"Collider.BroadcastMessage()

Input parameters:
 - Collider Instance (Collider)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[System.ObsoleteAttribute]
	public class ColliderBroadcastMessageDo1 : LogicBlock
	{
        public Variable ColliderIn;
        public Variable errorMessage;

        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable parameterIn;
        public Variable parameterOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Both triggers are registered before any run. In fires Error by name and takes the
            // success path by calling ActivateTrigger with no argument.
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
            // A methodName that is not a string makes the cast throw before the broadcast, so the
            // outputs keep their previous values.
            instance.BroadcastMessage((System.String)this.methodNameIn.Value, (System.Object)this.parameterIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.parameterOut.Value = this.parameterIn.Value;
            this.result.Value = instance;
            base.ActivateTrigger();
        }
    }
}
