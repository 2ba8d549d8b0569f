/*
 * Provides SystemInfo.supportsShadows as a boolean output. The value is fetched on demand when the
 * supportsShadows variable is read, because the block has no triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return supportsShadows (Boolean) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("supportsShadows", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return supportsShadows (Boolean) property of SystemInfo")]
    public class SystemInfosupportsShadowsGet : LogicBlock
    {
        /// <summary>
        /// supportsShadows
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "supportsShadowsOut_onGetValue")]
        public Variable supportsShadows;
	
        /// <summary>
        /// Bound through the name string in the attribute on supportsShadows. The bool is boxed
        /// into args.variableValue and read afresh on each call.
        /// </summary>
        public void supportsShadowsOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.supportsShadows;
			args.variableValue = thisObj;
        }
    }
}
