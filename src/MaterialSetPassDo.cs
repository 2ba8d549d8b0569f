/*
 * Calls SetPass on the material in MaterialIn with the pass index in passIn. It stores the
 * returned bool in result, echoes the index to passOut, and then branches on that bool. A true
 * result takes the argument-less ActivateTrigger call, and a false one fires FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Material.SetPass()
    /// 
    /// Input parameters:
    ///  - Material Instance (Material)
    ///  - pass (Int32)
    /// 
    /// Output parameters:
    ///  - pass (Int32)
    ///  - result (Boolean)
    /// 
    /// </summary>
    [VisualLogicBlock("SetPass", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.SetPass()

Input parameters:
 - Material Instance (Material)
 - pass (Int32)

Output parameters:
 - pass (Int32)
 - result (Boolean)
")]
    public class MaterialSetPassDo : LogicBlock
    {
        public Variable MaterialIn;
        public Variable errorMessage;
        public Variable passIn;
        public Variable passOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, not an as-cast. A non-Material value throws
            // InvalidCastException, and a null one makes the SetPass call throw, with no Error
            // trigger to report either.
            UnityEngine.Material target =
                (UnityEngine.Material)MaterialIn.Value;

            result.Value =
            target.SetPass(((System.Int32)passIn.Value));
            passOut.Value = passIn.Value;

            // The branch reads back the boxed bool just stored, so it always matches what
            // downstream blocks see in result.
            if((System.Boolean)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
            
            return;
        }

    }
}
