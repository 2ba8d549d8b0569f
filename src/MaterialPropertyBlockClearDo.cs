/*
 * Clears all properties from the MaterialPropertyBlock in MaterialPropertyBlockIn and passes the
 * emptied block on through result. A null or non-block input fires Error with a fixed message
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// MaterialPropertyBlock.Clear()
    /// 
    /// Input parameters:
    ///  - MaterialPropertyBlock Instance (MaterialPropertyBlock)
    /// 
    /// </summary>
    [VisualLogicBlock("Clear", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
    [VisualLogicBlockDescription(@"MaterialPropertyBlock.Clear()

Input parameters:
 - MaterialPropertyBlock Instance (MaterialPropertyBlock)

")]
    public class MaterialPropertyBlockClearDo : LogicBlock
    {
        public Variable MaterialPropertyBlockIn;
        public Variable errorMessage;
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

            // Clear empties the block in place, so any other variable referring to this instance
            // also sees it empty afterwards.
            target.Clear();

            result.Value = target;

            ActivateTrigger();
            return;
        }

    }
}
