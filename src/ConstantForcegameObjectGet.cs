/*
 * Block that turns a ConstantForce wired into its input into the GameObject it is attached to,
 * exposed on gameobjectOut. A null, destroyed or non-ConstantForce input is reported through
 * errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // ConstantForce.gameObject
    [VisualLogicBlock("gameObject", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of ConstantForce")]
    [Obsolete]
    public class ConstantForcegameObjectGet : LogicBlock
    {
        /// <summary>
        /// Typed object, so wiring the GameObject itself or any other non-ConstantForce value fails
        /// the as-cast below and ends on Error.
        /// </summary>
        [DebugValue] public Variable ConstantForceIn = new Variable(typeof(object));
        
		[DebugValue][NoEditing] public Variable gameobjectOut    = new Variable(typeof(UnityEngine.GameObject));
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
            // constantForce is typed as a Unity object, so Unity's overloaded != applies and a destroyed
            // component also counts as null.
            Boolean hasConstantForce = constantForce != null;
            if (hasConstantForce == false)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
                return;
            }

            Boolean isExpected = hasConstantForce == expected;
            // Returning here would fire neither Exit nor Error and leave gameobjectOut as it was.
            if (isExpected == false)
            {
                return;
            }
            
            // A live component always has a GameObject, so on this path the output is not null. It
            // is set before the trigger fires.
            gameobjectOut.Value = constantForce.gameObject;
            ActivateTrigger();
            return;
            
        }
    }
}
