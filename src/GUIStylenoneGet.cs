/*
 * Links the none variable, by the method name given in its ParameterEvents attribute, to a handler
 * that puts GUIStyle.none into the event arguments. The block registers no triggers and has no
 * entry method.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("none", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription(@"Return none (GUIStyle) property of GUIStyle")]
    public class GUIStylenoneGet : LogicBlock
    {  
        [ParameterEvents(OnGetValueDelegate = "noneOut_onGetValue")]
        public Variable none;
    
        /// <summary>
        /// The attribute refers to this method by string, so renaming it breaks the link.
        /// </summary>
        public void noneOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = GUIStyle.none; 
        }
   } 
}
