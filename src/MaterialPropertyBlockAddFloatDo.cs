/*
 * Adds a float property named by nameIn to the MaterialPropertyBlock in MaterialPropertyBlockIn,
 * echoes the name and value, and hands the same block on through result. A null or non-block input
 * fires Error with a fixed message. The unboxing of valueIn and the Unity call are not guarded, so
 * their exceptions leave In with no trigger.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// MaterialPropertyBlock.AddFloat()
    /// 
    /// Input parameters:
    ///  - MaterialPropertyBlock Instance (MaterialPropertyBlock)
    ///  - name (String)
    ///  - value (Single)
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - value (Single)
    /// 
    /// </summary>
    [VisualLogicBlock("AddFloat", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
    [VisualLogicBlockDescription(@"MaterialPropertyBlock.AddFloat()

Input parameters:
 - MaterialPropertyBlock Instance (MaterialPropertyBlock)
 - name (String)
 - value (Single)

Output parameters:
 - name (String)
 - value (Single)
")]
    public class MaterialPropertyBlockAddFloatDo : LogicBlock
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

            // valueIn must be a boxed Single. A boxed int 2 or double 2.0 throws
            // InvalidCastException, because unboxing does not apply numeric conversions.
            target.AddFloat(
                ((System.String)nameIn.Value), 
                ((System.Single)valueIn.Value));
            // Outputs are written only after AddFloat returns, so downstream blocks see them only
            // on the success path.
            nameOut.Value = nameIn.Value;
            valueOut.Value = valueIn.Value;

            result.Value = target;

            ActivateTrigger();
            return;
        }

    }
}
