/*
 * Makes SystemInfo.supportedRenderTargetCount available as an integer output. The value is
 * computed only when the supportedRenderTargetCount variable is read, as the block registers no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return supportedRenderTargetCount (Int32) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("supportedRenderTargetCount", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return supportedRenderTargetCount (Int32) property of SystemInfo")]
    public class SystemInfosupportedRenderTargetCountGet : LogicBlock
    {
        /// <summary>
        /// supportedRenderTargetCount
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "supportedRenderTargetCountOut_onGetValue")]
        public Variable supportedRenderTargetCount;
	
        /// <summary>
        /// The attribute on supportedRenderTargetCount points here by name, so the two must stay in
        /// step when renamed. Each call boxes a freshly read int into args.variableValue.
        /// </summary>
        public void supportedRenderTargetCountOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.supportedRenderTargetCount;
			args.variableValue = thisObj;
        }
    }
}
