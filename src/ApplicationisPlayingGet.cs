/*
 * Publishes Application.isPlaying through a trigger-less output variable, filled by the handler
 * named in the attribute each time it is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isPlaying (Boolean) property of Application")]
    [VisualLogicBlock("isPlaying", "UnityEngine/Application", ParentName = "Application Get")]
    public class ApplicationisPlayingGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "isPlayingOut_onGetValue")]
        public Variable isPlaying;
        
        public ApplicationisPlayingGet()
        {
        }

        /// <summary>
        /// Nothing is cached on the block, so each request reflects the current play state.
        /// </summary>
        public void isPlayingOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Application.isPlaying;
        }
    }
}
