/*
 * Block that reads the name of the ConstantForce on its input, which Unity takes from the
 * GameObject it sits on, and writes it to nameOut. A null, destroyed or non-ConstantForce input
 * fills errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // ConstantForce.name
    [VisualLogicBlock("name", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return name (String) property of ConstantForce")]
    [Obsolete]
    public class ConstantForcenameGet : LogicBlock
    {
        [DebugValue] public Variable ConstantForceIn = new Variable(typeof(object));
        
		[DebugValue][NoEditing] public Variable nameOut    = new Variable(typeof(System.String));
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
            // Unity's overloaded != applies to the ConstantForce-typed local, so a destroyed
            // component also counts as null.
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
            
            // Set before ActivateTrigger so the next block sees this run's name. A successful run
            // leaves errorMessage untouched.
            nameOut.Value = constantForce.name;
            ActivateTrigger();
            return;
            
        }
    }
}
