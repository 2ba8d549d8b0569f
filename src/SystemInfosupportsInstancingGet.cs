/*
 * Exposes SystemInfo.supportsInstancing as a boolean output. The value is produced only when the
 * supportsInstancing variable is read, since the block has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return supportsInstancing (Boolean) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("supportsInstancing", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return supportsInstancing (Boolean) property of SystemInfo")]
    public class SystemInfosupportsInstancingGet : LogicBlock
    {
        /// <summary>
        /// supportsInstancing
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "supportsInstancingOut_onGetValue")]
        public Variable supportsInstancing;
	
        /// <summary>
        /// Referenced by name from the attribute on supportsInstancing. Each call boxes a freshly
        /// queried bool into args.variableValue, with nothing stored.
        /// </summary>
        public void supportsInstancingOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.supportsInstancing;
			args.variableValue = thisObj;
        }
    }
}
