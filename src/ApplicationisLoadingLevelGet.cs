/*
 * Exposes Application.isLoadingLevel as an output variable with no triggers; the named handler
 * supplies the current flag whenever the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isLoadingLevel (Boolean) property of Application")]
    [VisualLogicBlock("isLoadingLevel", "UnityEngine/Application", ParentName = "Application Get")]
    public class ApplicationisLoadingLevelGet : LogicBlock
    {
        /// <summary>
        /// The handler is referenced by string, so this name has to change together with the method
        /// it names.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "isLoadingLevelOut_onGetValue")]
        public Variable isLoadingLevel;
        
        public ApplicationisLoadingLevelGet()
        {
        }

        public void isLoadingLevelOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Application.isLoadingLevel;
        }
    }
}
