/*
 * Supplies SystemInfo.graphicsDeviceVendor as a string output. The value is read on demand through
 * the variable's get callback rather than through any trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return graphicsDeviceVendor (String) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("graphicsDeviceVendor", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return graphicsDeviceVendor (String) property of SystemInfo")]
    public class SystemInfographicsDeviceVendorGet : LogicBlock
    {
        /// <summary>
        /// graphicsDeviceVendor
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceVendorOut_onGetValue")]
        public Variable graphicsDeviceVendor;
	
        /// <summary>
        /// The attribute on graphicsDeviceVendor refers to this method by its name string, so the
        /// two must be renamed together. A fresh value is returned on every read.
        /// </summary>
        public void graphicsDeviceVendorOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.graphicsDeviceVendor;
			args.variableValue = thisObj;
        }
    }
}
