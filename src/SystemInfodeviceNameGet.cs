/*
 * Offers SystemInfo.deviceName as a string output that is computed on demand when the deviceName
 * variable is read. The block registers no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return deviceName (String) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("deviceName", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return deviceName (String) property of SystemInfo")]
    public class SystemInfodeviceNameGet : LogicBlock
    {
        /// <summary>
        /// deviceName
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "deviceNameOut_onGetValue")]
        public Variable deviceName;
	
        /// <summary>
        /// Linked to the deviceName field through the name string in its attribute. Each read
        /// queries SystemInfo again rather than storing a value.
        /// </summary>
        public void deviceNameOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.deviceName;
			args.variableValue = thisObj;
        }
    }
}
