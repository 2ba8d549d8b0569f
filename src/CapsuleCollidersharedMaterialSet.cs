using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that writes Collider.sharedMaterial and forwards the collider.
    /// </summary>
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of CapsuleCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    public class CapsuleCollidersharedMaterialSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable sharedMaterialIn;
        public Variable CapsuleColliderOut;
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
                    ((Collider)(objCapsuleCollider16)).sharedMaterial = ((PhysicMaterial)(sharedMaterialIn.Value));
                    // A reference cast lets null through, so a null sharedMaterialIn is assigned
                    // as given. Another type throws before the assignment.
                    CapsuleColliderOut.Value = objCapsuleCollider16;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
