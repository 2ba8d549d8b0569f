/*
 * Exposes Application.isEditor as an output variable with no triggers, whose value the handler
 * below fills when it is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isEditor (Boolean) property of Application")]
    [VisualLogicBlock("isEditor", "UnityEngine/Application", ParentName = "Application Get")]
    public class ApplicationisEditorGet : LogicBlock
    {
        /// <summary>
        /// The handler is named by a string, so renaming the method requires changing this text
        /// too.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "isEditorOut_onGetValue")]
        public Variable isEditor;
        
        public ApplicationisEditorGet()
        {
        }

        public void isEditorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Application.isEditor;
        }
    }
}
