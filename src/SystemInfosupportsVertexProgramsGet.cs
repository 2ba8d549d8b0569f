/*
 * Exposes SystemInfo.supportsVertexPrograms as a boolean output. The value is computed only when
 * the supportsVertexPrograms variable is read, since the block declares no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return supportsVertexPrograms (Boolean) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("supportsVertexPrograms", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return supportsVertexPrograms (Boolean) property of SystemInfo")]
    public class SystemInfosupportsVertexProgramsGet : LogicBlock
    {
        /// <summary>
        /// supportsVertexPrograms
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "supportsVertexProgramsOut_onGetValue")]
        public Variable supportsVertexPrograms;
	
        /// <summary>
        /// Named as a string by the attribute on supportsVertexPrograms, so renaming requires
        /// changing both places. Each read boxes a newly fetched bool into args.variableValue.
        /// </summary>
        public void supportsVertexProgramsOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.supportsVertexPrograms;
			args.variableValue = thisObj;
        }
    }
}
