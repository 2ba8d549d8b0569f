/*
 * Block that sets the tag of the ConstantForce on its input from tagIn and forwards the same
 * instance on ConstantForceOut. When the input is not a live ConstantForce, it fills errorMessage
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // ConstantForce.tag
    [VisualLogicBlock("tag", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of ConstantForce")]
    [Obsolete]
    public class ConstantForcetagSet : LogicBlock
    {
        [DebugValue][Editable]  public Variable ConstantForceIn = new Variable(typeof(object));
        
		[DebugValue][Editable]  public Variable tagIn = new Variable(typeof(System.String));
        [DebugValue][NoEditing] public Variable ConstantForceOut = new Variable(typeof(object));
        [DebugValue][NoEditing] public Variable errorMessage = new Variable(typeof(string));

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {

            //Validation
            Boolean expected = true;
            ConstantForce constantForce = ConstantForceIn.Value as UnityEngine.ConstantForce;
            // Unity's overloaded != on the ConstantForce-typed local also counts a destroyed
            // component as null.
            Boolean hasConstantForce = constantForce != null;
            if (hasConstantForce == false)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
                return;
            }

            Boolean isExpected = hasConstantForce == expected;
            if (isExpected == false)
            {
                return;
            }
            
            // The tag belongs to the GameObject, so this retags it for every component on it.
            // Unity throws for a tag not defined in the project, and that exception is not routed
            // to Error.
            constantForce.tag = (System.String)tagIn.Value;
			ConstantForceOut.Value  = constantForce;
            ActivateTrigger();
            return;

        }
    }
}
