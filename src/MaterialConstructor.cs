/*
 * Builds a new Material from the string in contentsIn when the entry trigger fires, stores it in
 * result, and echoes the input to contentsOut. Any exception in the try block leads to the fixed
 * errorMessage text and the Error trigger instead. This includes an InvalidCastException when
 * contentsIn holds a value that is not a string.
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
    ///  - contents (String)
    /// 
    /// Output parameters:
    ///  - contents (String)
    ///  - result (Instance of Material)
    ///  - errorMessage (String)
    /// </summary>
    [VisualLogicBlockDescription(@"Material Constructor

Input parameters:
 - contents (String)

Output parameters:
 - contents (String)
 - result (Instance of Material)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
    public class MaterialConstructor : LogicBlock
    {
        public Variable contentsIn;
        public Variable contentsOut;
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
                // A null contentsIn casts to a null string and reaches the constructor. Because
                // result is assigned first, a constructor failure leaves both result and
                // contentsOut unchanged.
                result.Value = new T(((System.String)contentsIn.Value));
                contentsOut.Value = contentsIn.Value;

                // This call sits inside the try, so an exception raised while the success trigger
                // runs also ends in the Error branch.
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
