/*
 * Block that renames the ConstantForce on its input to nameIn and forwards the same instance on
 * ConstantForceOut. When the input is null, destroyed or not a ConstantForce, it fills
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // ConstantForce.name
    [VisualLogicBlock("name", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set")]
    [VisualLogicBlockDescription("Sets name (String) property of ConstantForce")]
    [Obsolete]
    public class ConstantForcenameSet : LogicBlock
    {
        [DebugValue][Editable]  public Variable ConstantForceIn = new Variable(typeof(object));
        
		[DebugValue][Editable]  public Variable nameIn = new Variable(typeof(System.String));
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
            // Unity's overloaded != on the ConstantForce-typed local treats a destroyed component
            // as null too.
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
            
            // A component's name is its GameObject's name, so this renames the GameObject, and
            // every other component on it reads the new name. A nameIn that is not a string throws
            // at the cast instead of reaching Error.
            constantForce.name = (System.String)nameIn.Value;
			ConstantForceOut.Value  = constantForce;
            ActivateTrigger();
            return;

        }
    }
}
