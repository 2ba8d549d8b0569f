/*
 * Exposes SystemInfo.graphicsShaderLevel as an integer output. The value is computed on demand
 * whenever the graphicsShaderLevel variable is read, since the block has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return graphicsShaderLevel (Int32) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("graphicsShaderLevel", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return graphicsShaderLevel (Int32) property of SystemInfo")]
    public class SystemInfographicsShaderLevelGet : LogicBlock
    {
        /// <summary>
        /// graphicsShaderLevel
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "graphicsShaderLevelOut_onGetValue")]
        public Variable graphicsShaderLevel;
	
        /// <summary>
        /// Bound by name to the attribute on graphicsShaderLevel. The int is boxed into
        /// args.variableValue and queried again on every read.
        /// </summary>
        public void graphicsShaderLevelOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.graphicsShaderLevel;
			args.variableValue = thisObj;
        }
    }
}
