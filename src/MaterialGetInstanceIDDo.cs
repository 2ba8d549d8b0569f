/*
 * Reads the instance ID of the material in MaterialIn into result, or reports a null instance
 * through Error. The class is marked Obsolete, so code referring to it gets a compiler warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Material.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - Material Instance (Material)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// 
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Material", ParentName = "[Inherited] Material Do")]
    [VisualLogicBlockDescription(@"Material.GetInstanceID()

Input parameters:
 - Material Instance (Material)

Output parameters:
 - result (Int32)
")]
    public class MaterialGetInstanceIDDo : LogicBlock
    {
        public Variable MaterialIn;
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
            // The as-cast turns a non-Material value into null. With Unity's ==, a destroyed
            // material also compares equal to null, so it takes the error branch too.
            UnityEngine.Material target =
                MaterialIn.Value as UnityEngine.Material;

            if (target == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The cast to UnityEngine.Object selects the base-class method, and the returned int
            // is boxed into result.
            result.Value =
            ((UnityEngine.Object)target).GetInstanceID();

            ActivateTrigger();
            return;
        }

    }
}
