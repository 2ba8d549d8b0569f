/*
 * Interpolates the properties of the material in MaterialIn between the start and end materials by
 * factor t, using Unity's Material.Lerp, which writes into the target. All three inputs are echoed
 * to their outputs, and the target itself goes to result before the success trigger. Only a null
 * or non-Material target is handled. Cast failures on the other inputs throw out of In with no
 * trigger fired.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Material.Lerp()
    /// 
    /// Input parameters:
    ///  - Material Instance (Material)
    ///  - start (Material)
    ///  - end (Material)
    ///  - t (Single)
    /// 
    /// Output parameters:
    ///  - start (Material)
    ///  - end (Material)
    ///  - t (Single)
    /// 
    /// </summary>
    [VisualLogicBlock("Lerp", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.Lerp()

Input parameters:
 - Material Instance (Material)
 - start (Material)
 - end (Material)
 - t (Single)

Output parameters:
 - start (Material)
 - end (Material)
 - t (Single)
")]
    public class MaterialLerpDo : LogicBlock
    {
        public Variable MaterialIn;
        public Variable errorMessage;
        public Variable startIn;
        public Variable startOut;
        public Variable endIn;
        public Variable endOut;
        public Variable tIn;
        public Variable tOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Material target =
                MaterialIn.Value as UnityEngine.Material;

            if (target == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // tIn must hold a boxed float, because unboxing needs the exact type. A boxed double
            // such as 0.5, or an int such as 1, throws InvalidCastException rather than
            // converting.
            target.Lerp(
                ((UnityEngine.Material)startIn.Value), 
                ((UnityEngine.Material)endIn.Value), 
                ((System.Single)tIn.Value));
            // The echoes happen only after Lerp returns, so an exception leaves every output
            // unchanged.
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            tOut.Value = tIn.Value;

            result.Value = target;

            ActivateTrigger();
            return;
        }

    }
}
