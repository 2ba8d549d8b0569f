/*
 * Adds a Vector4 property keyed by the integer ID in nameIDIn to the block in
 * MaterialPropertyBlockIn. It echoes the ID and vector and passes the block on through result. A
 * null or wrongly typed block goes to Error, and other failures propagate out of In.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// MaterialPropertyBlock.AddVector()
    /// 
    /// Input parameters:
    ///  - MaterialPropertyBlock Instance (MaterialPropertyBlock)
    ///  - nameID (Int32)
    ///  - value (Vector4)
    /// 
    /// Output parameters:
    ///  - nameID (Int32)
    ///  - value (Vector4)
    /// 
    /// </summary>
    [VisualLogicBlock("AddVector", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
    [VisualLogicBlockDescription(@"MaterialPropertyBlock.AddVector()

Input parameters:
 - MaterialPropertyBlock Instance (MaterialPropertyBlock)
 - nameID (Int32)
 - value (Vector4)

Output parameters:
 - nameID (Int32)
 - value (Vector4)
")]
    public class MaterialPropertyBlockAddVectorDo1 : LogicBlock
    {
        public Variable MaterialPropertyBlockIn;
        public Variable errorMessage;
        public Variable nameIDIn;
        public Variable nameIDOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null for both a missing and a wrongly typed input, so both produce
            // the same NULL message.
            UnityEngine.MaterialPropertyBlock target =
                MaterialPropertyBlockIn.Value as UnityEngine.MaterialPropertyBlock;

            if (target == null)
            {
                errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // An ID stored as a long, or a vector stored as a Vector3, fails to unbox and throws.
            // No handler catches it, so neither trigger fires.
            target.AddVector(
                ((System.Int32)nameIDIn.Value), 
                ((UnityEngine.Vector4)valueIn.Value));
            nameIDOut.Value = nameIDIn.Value;
            valueOut.Value = valueIn.Value;

            // result carries the same block, now holding the added vector, for further blocks to
            // use.
            result.Value = target;

            ActivateTrigger();
            return;
        }

    }
}
