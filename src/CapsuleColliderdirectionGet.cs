using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that reads CapsuleCollider.direction. In Unity, 0, 1 and 2 mean the X, Y and Z axis.
    /// </summary>
    [VisualLogicBlockDescription("Return direction (Int32) property of CapsuleCollider")]
    [VisualLogicBlock("direction", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
    public class CapsuleColliderdirectionGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable directionOut;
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
                    // The int is boxed into the output before the default trigger fires.
                    directionOut.Value = objCapsuleCollider16.direction;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
