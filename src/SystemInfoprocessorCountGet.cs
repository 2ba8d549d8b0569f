/*
 * Exposes SystemInfo.processorCount as an integer output. The value is read on demand through the
 * processorCount variable, because the block declares no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return processorCount (Int32) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("processorCount", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return processorCount (Int32) property of SystemInfo")]
    public class SystemInfoprocessorCountGet : LogicBlock
    {
        /// <summary>
        /// processorCount
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "processorCountOut_onGetValue")]
        public Variable processorCount;
	
        /// <summary>
        /// Named as a string by the attribute on processorCount, so renaming needs both places
        /// changed. The count is boxed as an int and fetched each read.
        /// </summary>
        public void processorCountOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.processorCount;
			args.variableValue = thisObj;
        }
    }
}
