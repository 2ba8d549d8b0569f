/*
 * Exposes SystemInfo.graphicsDeviceVersion as a string output. It is produced only when the
 * graphicsDeviceVersion variable is read, since the block registers no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return graphicsDeviceVersion (String) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("graphicsDeviceVersion", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return graphicsDeviceVersion (String) property of SystemInfo")]
    public class SystemInfographicsDeviceVersionGet : LogicBlock
    {
        /// <summary>
        /// graphicsDeviceVersion
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceVersionOut_onGetValue")]
        public Variable graphicsDeviceVersion;
	
        /// <summary>
        /// Tied to the graphicsDeviceVersion field through the method name in its attribute, so a
        /// rename needs both places changed. Each read queries SystemInfo directly.
        /// </summary>
        public void graphicsDeviceVersionOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.graphicsDeviceVersion;
			args.variableValue = thisObj;
        }
    }
}
