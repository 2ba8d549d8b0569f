/*
 * Reads a CapsuleCollider's radius into radiusOut. A missing, wrong-typed or destroyed collider
 * sets errorMessage and fires "Error". Otherwise the parameterless trigger fires.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return radius (Single) property of CapsuleCollider")]
    [VisualLogicBlock("radius", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
    public class CapsuleColliderradiusGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable radiusOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTriggerAttribute]
        public void In()
        {
            bool expected = true;
            CapsuleCollider capsuleCollider = CapsuleColliderIn.Value as CapsuleCollider;
            // `as` and Unity's overloaded != make a null, wrong-typed or destroyed input all count
            // as missing.
            bool hasCapsuleCollider = (capsuleCollider != null);
            if ((hasCapsuleCollider == false))
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                if ((hasCapsuleCollider == expected))
                {
                    // radius is a float, so radiusOut holds a boxed Single, for example 0.5f.
                    // Unboxing it as double later throws.
                    radiusOut.Value = capsuleCollider.radius;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
