/*
 * Makes SystemInfo.supportsRenderTextures readable as a boolean output. The value is obtained
 * whenever the supportsRenderTextures variable is read, as the block registers no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return supportsRenderTextures (Boolean) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("supportsRenderTextures", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return supportsRenderTextures (Boolean) property of SystemInfo")]
    public class SystemInfosupportsRenderTexturesGet : LogicBlock
    {
        /// <summary>
        /// supportsRenderTextures
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "supportsRenderTexturesOut_onGetValue")]
        public Variable supportsRenderTextures;
	
        /// <summary>
        /// The attribute on supportsRenderTextures refers to this method by its name string, so
        /// both must be renamed together. The bool is queried again on every read.
        /// </summary>
        public void supportsRenderTexturesOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.supportsRenderTextures;
			args.variableValue = thisObj;
        }
    }
}
