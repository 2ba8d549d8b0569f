/*
 * Provides SystemInfo.processorType as a string output. The value is produced only when the
 * processorType variable is read, since there are no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return processorType (String) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("processorType", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return processorType (String) property of SystemInfo")]
    public class SystemInfoprocessorTypeGet : LogicBlock
    {
        /// <summary>
        /// processorType
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "processorTypeOut_onGetValue")]
        public Variable processorType;
	
        /// <summary>
        /// Referenced by its name string in the attribute on processorType. The string is queried
        /// afresh on every read and never cached.
        /// </summary>
        public void processorTypeOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.processorType;
			args.variableValue = thisObj;
        }
    }
}
