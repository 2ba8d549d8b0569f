/*
 * Exposes SystemInfo.deviceModel as a readable string output of a logic block. The block has no
 * entry trigger or output triggers of its own, so its value comes only from the read callback.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return deviceModel (String) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("deviceModel", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return deviceModel (String) property of SystemInfo")]
    public class SystemInfodeviceModelGet : LogicBlock
    {
        /// <summary>
        /// deviceModel
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "deviceModelOut_onGetValue")]
        public Variable deviceModel;
	
        /// <summary>
        /// Bound to the deviceModel field by the method name in its ParameterEvents attribute, so
        /// both must be renamed together. The value is fetched on each read and never cached.
        /// </summary>
        public void deviceModelOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.deviceModel;
			args.variableValue = thisObj;
        }
    }
}
