/*
 * Adds a Matrix4x4 property named by nameIn to the MaterialPropertyBlock in
 * MaterialPropertyBlockIn, echoes the name and matrix to their outputs, and returns the same block
 * in result. A missing or non-block input fires Error. Cast or Unity errors after that check are
 * not caught.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// MaterialPropertyBlock.AddMatrix()
    /// 
    /// Input parameters:
    ///  - MaterialPropertyBlock Instance (MaterialPropertyBlock)
    ///  - name (String)
    ///  - value (Matrix4x4)
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - value (Matrix4x4)
    /// 
    /// </summary>
    [VisualLogicBlock("AddMatrix", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
    [VisualLogicBlockDescription(@"MaterialPropertyBlock.AddMatrix()

Input parameters:
 - MaterialPropertyBlock Instance (MaterialPropertyBlock)
 - name (String)
 - value (Matrix4x4)

Output parameters:
 - name (String)
 - value (Matrix4x4)
")]
    public class MaterialPropertyBlockAddMatrixDo : LogicBlock
    {
        public Variable MaterialPropertyBlockIn;
        public Variable errorMessage;
        public Variable nameIn;
        public Variable nameOut;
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
            UnityEngine.MaterialPropertyBlock target =
                MaterialPropertyBlockIn.Value as UnityEngine.MaterialPropertyBlock;

            if (target == null)
            {
                errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing yields a copy of the sixteen-float struct, so the value passed here is
            // independent of the boxed object in valueIn. A null valueIn throws
            // NullReferenceException.
            target.AddMatrix(
                ((System.String)nameIn.Value), 
                ((UnityEngine.Matrix4x4)valueIn.Value));
            nameOut.Value = nameIn.Value;
            valueOut.Value = valueIn.Value;

            // result is the input block itself, now holding the added matrix.
            result.Value = target;

            ActivateTrigger();
            return;
        }

    }
}
