/*
 * Supplies SystemInfo.operatingSystem as a string output. The value is obtained only when the
 * operatingSystem variable is read, as the block has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return operatingSystem (String) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("operatingSystem", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return operatingSystem (String) property of SystemInfo")]
    public class SystemInfooperatingSystemGet : LogicBlock
    {
        /// <summary>
        /// operatingSystem
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "operatingSystemOut_onGetValue")]
        public Variable operatingSystem;
	
        /// <summary>
        /// Linked through the method name given in the attribute on operatingSystem. Each read
        /// fetches the string anew, and no value is kept.
        /// </summary>
        public void operatingSystemOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.operatingSystem;
			args.variableValue = thisObj;
        }
    }
}
