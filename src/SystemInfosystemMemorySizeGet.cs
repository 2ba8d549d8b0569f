/*
 * Supplies SystemInfo.systemMemorySize as an integer output. The value is produced on demand when
 * the systemMemorySize variable is read, as there are no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return systemMemorySize (Int32) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("systemMemorySize", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return systemMemorySize (Int32) property of SystemInfo")]
    public class SystemInfosystemMemorySizeGet : LogicBlock
    {
        /// <summary>
        /// systemMemorySize
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "systemMemorySizeOut_onGetValue")]
        public Variable systemMemorySize;
	
        /// <summary>
        /// Linked by name from the attribute on systemMemorySize. The int is boxed into
        /// args.variableValue and queried again on every read, never cached.
        /// </summary>
        public void systemMemorySizeOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.systemMemorySize;
			args.variableValue = thisObj;
        }
    }
}
