using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that reads Collider.sharedMaterial. No per-collider copy is made, so every collider
    /// that shares the material sees the same object.
    /// </summary>
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidersharedMaterialGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable sharedmaterialOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTriggerAttribute]
        public void In()
        {
            bool distCondition14 = true;
            CapsuleCollider objCapsuleCollider16 = CapsuleColliderIn.Value as CapsuleCollider;
            bool objIdentityCondition17 = (objCapsuleCollider16 != null);
            if ((objIdentityCondition17 == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                if ((objIdentityCondition17 == distCondition14))
                {
                    // Changing the returned material affects every collider that shares it.
                    sharedmaterialOut.Value = ((Collider)(objCapsuleCollider16)).sharedMaterial;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
