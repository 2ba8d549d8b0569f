using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that writes CapsuleCollider.center and passes the collider on for chaining.
    /// </summary>
    [VisualLogicBlockDescription("Sets center (Vector3) property of CapsuleCollider")]
    [VisualLogicBlock("center", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
    public class CapsuleCollidercenterSet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable centerIn;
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
                    // The unbox throws unless centerIn holds a Vector3. The collider is left
                    // unchanged then, and Exit does not fire.
                    objCapsuleCollider16.center = ((Vector3)(centerIn.Value));
                    CapsuleColliderOut.Value = objCapsuleCollider16;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
