/*
 * Publishes Application.streamedBytes through an output variable with no triggers; the handler
 * writes the current value into the event args on request.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return streamedBytes (Int32) property of Application")]
    [VisualLogicBlock("streamedBytes", "UnityEngine/Application", ParentName = "Application Get")]
    public class ApplicationstreamedBytesGet : LogicBlock
    {
        /// <summary>
        /// This text names the handler method, so the two must stay in step when either is renamed.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "streamedBytesOut_onGetValue")]
        public Variable streamedBytes;
        
        public ApplicationstreamedBytesGet()
        {
        }

        public void streamedBytesOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Application.streamedBytes;
        }
    }
}
