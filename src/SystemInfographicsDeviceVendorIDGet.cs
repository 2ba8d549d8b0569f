/*
 * Offers SystemInfo.graphicsDeviceVendorID as an integer output. The value is computed only when
 * the graphicsDeviceVendorID variable is read, because the block declares no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return graphicsDeviceVendorID (Int32) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("graphicsDeviceVendorID", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return graphicsDeviceVendorID (Int32) property of SystemInfo")]
    public class SystemInfographicsDeviceVendorIDGet : LogicBlock
    {
        /// <summary>
        /// graphicsDeviceVendorID
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceVendorIDOut_onGetValue")]
        public Variable graphicsDeviceVendorID;
	
        /// <summary>
        /// Hooked up by the name string in the attribute on graphicsDeviceVendorID. The int is
        /// boxed into args.variableValue and fetched anew on each call.
        /// </summary>
        public void graphicsDeviceVendorIDOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.graphicsDeviceVendorID;
			args.variableValue = thisObj;
        }
    }
}
