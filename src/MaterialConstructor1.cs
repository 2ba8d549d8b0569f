/*
 * Creates a Material from the Shader held in shaderIn on each entry trigger, stores it in result,
 * and echoes the shader to shaderOut. The cast and the constructor run inside one try. If shaderIn
 * holds some other type or the constructor throws, the fixed errorMessage is set and Error fires
 * instead of the success trigger.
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
    ///  - shader (Shader)
    /// 
    /// Output parameters:
    ///  - shader (Shader)
    ///  - result (Instance of Material)
    ///  - errorMessage (String)
    /// </summary>
    [VisualLogicBlockDescription(@"Material Constructor

Input parameters:
 - shader (Shader)

Output parameters:
 - shader (Shader)
 - result (Instance of Material)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
    public class MaterialConstructor1 : LogicBlock
    {
        public Variable shaderIn;
        public Variable shaderOut;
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
                // A new Material is made on every trigger, and the previous result value is
                // replaced rather than reused.
                result.Value = new T(
                    ((UnityEngine.Shader)shaderIn.Value));
                shaderOut.Value = shaderIn.Value;

                // Because this is inside the try, a failure during the success trigger is also
                // reported through Error.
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
