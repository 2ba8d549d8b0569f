/*
 * Exposes Application.loadedLevelName as a trigger-less output variable whose string is supplied
 * by the handler named in the attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return loadedLevelName (String) property of Application")]
    [VisualLogicBlock("loadedLevelName", "UnityEngine/Application", ParentName = "Application Get")]
    public class ApplicationloadedLevelNameGet : LogicBlock
    {
        /// <summary>
        /// The delegate is named by string, so renaming loadedLevelNameOut_onGetValue means
        /// updating this attribute as well.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "loadedLevelNameOut_onGetValue")]
        public Variable loadedLevelName;
        
        public ApplicationloadedLevelNameGet()
        {
        }

        public void loadedLevelNameOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Application.loadedLevelName;
        }
    }
}
