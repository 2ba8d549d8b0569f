/*
 * Provides SystemInfo.deviceUniqueIdentifier as a string output. The value is produced only when
 * the deviceUniqueIdentifier variable is read, since the block declares no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return deviceUniqueIdentifier (String) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("deviceUniqueIdentifier", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return deviceUniqueIdentifier (String) property of SystemInfo")]
    public class SystemInfodeviceUniqueIdentifierGet : LogicBlock
    {
        /// <summary>
        /// deviceUniqueIdentifier
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "deviceUniqueIdentifierOut_onGetValue")]
        public Variable deviceUniqueIdentifier;
	
        /// <summary>
        /// The ParameterEvents attribute names this method as a string, so renaming it breaks the
        /// link unless the attribute changes too. The identifier is fetched fresh on each read.
        /// </summary>
        public void deviceUniqueIdentifierOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.deviceUniqueIdentifier;
			args.variableValue = thisObj;
        }
    }
}
