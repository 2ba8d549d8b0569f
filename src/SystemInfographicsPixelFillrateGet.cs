/*
 * Makes SystemInfo.graphicsPixelFillrate readable as an integer output of a logic block. The value
 * is fetched whenever the graphicsPixelFillrate variable is read, with no triggers involved.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Return graphicsPixelFillrate (Int32) property of SystemInfo
    /// </summary>
    [VisualLogicBlock("graphicsPixelFillrate", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return graphicsPixelFillrate (Int32) property of SystemInfo")]
    public class SystemInfographicsPixelFillrateGet : LogicBlock
    {
        /// <summary>
        /// graphicsPixelFillrate
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "graphicsPixelFillrateOut_onGetValue")]
        public Variable graphicsPixelFillrate;
	
        /// <summary>
        /// The attribute on graphicsPixelFillrate names this method as a string, so both must be
        /// renamed together. Each call boxes a freshly read int into args.variableValue.
        /// </summary>
        public void graphicsPixelFillrateOut_onGetValue(VariableEventArgs args)
        {
            var thisObj = SystemInfo.graphicsPixelFillrate;
			args.variableValue = thisObj;
        }
    }
}
