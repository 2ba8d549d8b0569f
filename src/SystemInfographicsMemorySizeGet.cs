/*
 * Provides SystemInfo.graphicsMemorySize as an integer output. The value is obtained on demand
 * when the graphicsMemorySize variable is read, as there are no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return graphicsMemorySize (Int32) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("graphicsMemorySize", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return graphicsMemorySize (Int32) property of SystemInfo")]
    public class SystemInfographicsMemorySizeGet : LogicBlock
    {
        /// <summary>
        /// graphicsMemorySize
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "graphicsMemorySizeOut_onGetValue")]
        public Variable graphicsMemorySize;
	
        /// <summary>
        /// Referenced by name from the attribute on graphicsMemorySize. The int is boxed into
        /// args.variableValue, and nothing is stored between reads.
        /// </summary>
        public void graphicsMemorySizeOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.graphicsMemorySize;
			args.variableValue = thisObj;
        }
    }
}
