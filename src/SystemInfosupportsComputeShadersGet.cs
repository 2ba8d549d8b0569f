/*
 * Provides SystemInfo.supportsComputeShaders as a boolean output. The value is read only when the
 * supportsComputeShaders variable is requested, since the block declares no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return supportsComputeShaders (Boolean) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("supportsComputeShaders", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return supportsComputeShaders (Boolean) property of SystemInfo")]
    public class SystemInfosupportsComputeShadersGet : LogicBlock
    {
        /// <summary>
        /// supportsComputeShaders
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "supportsComputeShadersOut_onGetValue")]
        public Variable supportsComputeShaders;
	
        /// <summary>
        /// The attribute on supportsComputeShaders names this method as a string, so a rename must
        /// update both. A fresh bool is boxed into args.variableValue on every call.
        /// </summary>
        public void supportsComputeShadersOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.supportsComputeShaders;
			args.variableValue = thisObj;
        }
    }
}
