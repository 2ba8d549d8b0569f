/*
 * Exposes SystemInfo.supports3DTextures as a boolean output. The value is fetched on demand when
 * the supports3DTextures variable is read, because the block has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return supports3DTextures (Boolean) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("supports3DTextures", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return supports3DTextures (Boolean) property of SystemInfo")]
    public class SystemInfosupports3DTexturesGet : LogicBlock
    {
        /// <summary>
        /// supports3DTextures
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "supports3DTexturesOut_onGetValue")]
        public Variable supports3DTextures;
	
        /// <summary>
        /// Bound by name from the attribute on supports3DTextures. The bool is boxed into
        /// args.variableValue and queried again on each read.
        /// </summary>
        public void supports3DTexturesOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.supports3DTextures;
			args.variableValue = thisObj;
        }
    }
}
