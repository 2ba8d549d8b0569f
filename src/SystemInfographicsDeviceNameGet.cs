/*
 * Exposes SystemInfo.graphicsDeviceName as a string output, fetched each time the
 * graphicsDeviceName variable is read. The block has no entry or output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return graphicsDeviceName (String) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("graphicsDeviceName", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return graphicsDeviceName (String) property of SystemInfo")]
    public class SystemInfographicsDeviceNameGet : LogicBlock
    {
        /// <summary>
        /// graphicsDeviceName
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceNameOut_onGetValue")]
        public Variable graphicsDeviceName;
	
        /// <summary>
        /// Named as a string by the attribute on graphicsDeviceName, so both names must change
        /// together. Nothing is cached between reads.
        /// </summary>
        public void graphicsDeviceNameOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.graphicsDeviceName;
			args.variableValue = thisObj;
        }
    }
}
