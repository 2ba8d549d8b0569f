/*
 * Supplies SystemInfo.supportsImageEffects as a boolean output. The value is computed on demand
 * when the supportsImageEffects variable is read, with no triggers involved.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return supportsImageEffects (Boolean) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("supportsImageEffects", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return supportsImageEffects (Boolean) property of SystemInfo")]
    public class SystemInfosupportsImageEffectsGet : LogicBlock
    {
        /// <summary>
        /// supportsImageEffects
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "supportsImageEffectsOut_onGetValue")]
        public Variable supportsImageEffects;
	
        /// <summary>
        /// Tied to supportsImageEffects by the method name in its attribute, so the names must
        /// change together. The bool is boxed and fetched anew each read.
        /// </summary>
        public void supportsImageEffectsOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.supportsImageEffects;
			args.variableValue = thisObj;
        }
    }
}
