/*
 * Copies property values from the material in matIn onto the material in MaterialIn, then passes
 * matIn through to matOut and the modified target to result. A missing target is caught up front
 * and routed to Error. There is no try, so a failure in the cast or the copy propagates out of In
 * without any trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Material.CopyPropertiesFromMaterial()
    /// 
    /// Input parameters:
    ///  - Material Instance (Material)
    ///  - mat (Material)
    /// 
    /// Output parameters:
    ///  - mat (Material)
    /// 
    /// </summary>
    [VisualLogicBlock("CopyPropertiesFromMaterial", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.CopyPropertiesFromMaterial()

Input parameters:
 - Material Instance (Material)
 - mat (Material)

Output parameters:
 - mat (Material)
")]
    public class MaterialCopyPropertiesFromMaterialDo : LogicBlock
    {
        public Variable MaterialIn;
        public Variable errorMessage;
        public Variable matIn;
        public Variable matOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null for both an empty slot and a non-Material value. Unity's
            // overloaded == also treats a destroyed material as null, so all three cases reach the
            // Error path with the same message.
            UnityEngine.Material target =
                MaterialIn.Value as UnityEngine.Material;

            if (target == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            target.CopyPropertiesFromMaterial(
                ((UnityEngine.Material)matIn.Value));
            matOut.Value = matIn.Value;

            // result holds the same instance that was modified, not a copy.
            result.Value = target;

            ActivateTrigger();
            return;
        }

    }
}
