/*
 * Exposes Application.loadedLevel as an output variable with no entry or exit triggers, filled by
 * the handler on request.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("loadedLevel", "UnityEngine/Application", ParentName = "Application Get")]
    [VisualLogicBlockDescription("Return loadedLevel (Int32) property of Application")]
    public class ApplicationloadedLevelGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "loadedLevelOut_onGetValue")]
        public Variable loadedLevel;
        
        public ApplicationloadedLevelGet()
        {
        }

        /// <summary>
        /// Nothing is stored on the block; the index is read from Application every time the
        /// handler runs.
        /// </summary>
        public void loadedLevelOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Application.loadedLevel;
        }
    }
}
