/*
 * Supplies Input.anyKey whenever the anyKey variable is read, through the getter named in its
 * attribute, and registers no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anyKey", "UnityEngine/Input", ParentName="Input Get")]
    [VisualLogicBlockDescription(@"Return anyKey (Boolean) property of Input")]
    public class InputanyKeyGet
        : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate="anyKeyOut_onGetValue")]
        public Variable anyKey;
        
        
		public InputanyKeyGet()
        {
        }
        
        public void anyKeyOut_onGetValue(VariableEventArgs args)
        {
            // True for as long as any key or mouse button is held.
            args.variableValue = Input.anyKey;
        }
    }
}
