/*
 * Publishes Application.levelCount as a trigger-less output variable; the handler named in the
 * attribute writes the count into the event args.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return levelCount (Int32) property of Application")]
    [VisualLogicBlock("levelCount", "UnityEngine/Application", ParentName = "Application Get")]
    public class ApplicationlevelCountGet : LogicBlock
    {
        /// <summary>
        /// The string and the method name must stay identical for the handler to be wired.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "levelCountOut_onGetValue")]
        public Variable levelCount;
        
        public ApplicationlevelCountGet()
        {
        }

        public void levelCountOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Application.levelCount;
        }
    }
}
