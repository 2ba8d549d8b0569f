/*
 * Creates a new, empty MaterialPropertyBlock on each entry trigger and stores it in result,
 * replacing any earlier value. If construction throws, result is left as it was, errorMessage gets
 * a fixed text, and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using T = UnityEngine.MaterialPropertyBlock;    // pointer class

    /// <summary>
    /// MaterialPropertyBlock Constructor
    /// 
    /// Output parameters:
    ///  - result (Instance of MaterialPropertyBlock)
    ///  - errorMessage (String)
    /// </summary>
    [VisualLogicBlockDescription(@"MaterialPropertyBlock Constructor

Output parameters:
 - result (Instance of MaterialPropertyBlock)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Create")]
    public class MaterialPropertyBlockConstructor : LogicBlock
    {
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
                // A fresh block is made each time, and blocks from earlier triggers are neither
                // reused nor cleared. To share one block, trigger this block once.
                result.Value = new T();

                // This call is inside the try, so an exception raised during the success trigger
                // also lands in the Error branch.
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
