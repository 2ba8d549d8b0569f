/*
 * Reads a CapsuleCollider's height into heightOut. A missing, wrong-typed or destroyed collider
 * sets errorMessage and fires "Error". Otherwise the parameterless trigger fires.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return height (Single) property of CapsuleCollider")]
    [VisualLogicBlock("height", "UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
    public class CapsuleColliderheightGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable heightOut;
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
            // A null input, a non-CapsuleCollider value and a destroyed collider all make this
            // false.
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
                    // height is a float, so heightOut holds a boxed Single. A reader that unboxes
                    // it as double gets InvalidCastException.
                    heightOut.Value = capsuleCollider.height;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
