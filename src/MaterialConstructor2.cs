/*
 * Makes a new Material from the Material in sourceIn, stores it in result, and echoes sourceIn to
 * sourceOut. Unity's copy constructor gives the new material the source's shader and property
 * values. A failure inside the try, such as sourceIn holding a non-Material, reports the fixed
 * error text through the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using T = UnityEngine.Material;    // pointer class

    /// <summary>
    /// Material Constructor
    /// 
    /// Input parameters:
    ///  - source (Material)
    /// 
    /// Output parameters:
    ///  - source (Material)
    ///  - result (Instance of Material)
    ///  - errorMessage (String)
    /// </summary>
    [VisualLogicBlockDescription(@"Material Constructor

Input parameters:
 - source (Material)

Output parameters:
 - source (Material)
 - result (Instance of Material)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
    public class MaterialConstructor2 : LogicBlock
    {
        public Variable sourceIn;
        public Variable sourceOut;
        public Variable result;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // The new material is a separate object from the source, so later edits to result
                // do not alter the material in sourceIn.
                result.Value = new T(
                    ((UnityEngine.Material)sourceIn.Value));
                // This output is written only after a successful construction. On failure,
                // sourceOut keeps whatever value it had.
                sourceOut.Value = sourceIn.Value;

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

            return;
        }

    }
}
