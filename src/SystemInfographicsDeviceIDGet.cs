/*
 * Makes SystemInfo.graphicsDeviceID available as an integer output. The value is computed only
 * when the graphicsDeviceID variable is read, as the block has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return graphicsDeviceID (Int32) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("graphicsDeviceID", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return graphicsDeviceID (Int32) property of SystemInfo")]
    public class SystemInfographicsDeviceIDGet : LogicBlock
    {
        /// <summary>
        /// graphicsDeviceID
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceIDOut_onGetValue")]
        public Variable graphicsDeviceID;
	
        /// <summary>
        /// Referenced by name from the attribute on graphicsDeviceID. The int is boxed into
        /// args.variableValue, and each read queries SystemInfo again.
        /// </summary>
        public void graphicsDeviceIDOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.graphicsDeviceID;
			args.variableValue = thisObj;
        }
    }
}
