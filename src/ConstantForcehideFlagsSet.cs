/*
 * Block that assigns hideFlagsIn to the hideFlags of the ConstantForce wired into its input and
 * passes the same instance on through ConstantForceOut. When the input is not a live
 * ConstantForce, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // ConstantForce.hideFlags
    [VisualLogicBlock("hideFlags", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ConstantForce")]
    [Obsolete]
    public class ConstantForcehideFlagsSet : LogicBlock
    {
        [DebugValue][Editable]  public Variable ConstantForceIn = new Variable(typeof(object));
        
		[DebugValue][Editable]  public Variable hideFlagsIn = new Variable(typeof(UnityEngine.HideFlags));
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
            // The local is typed as ConstantForce, so Unity's overloaded != makes a destroyed
            // component count as null as well.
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
            
            // This is an unboxing cast, so a null hideFlagsIn throws NullReferenceException rather
            // than firing Error. The whole flag set is replaced, not merged.
            constantForce.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			// Passing the changed instance on lets a following block keep working on the same
			// ConstantForce.
			ConstantForceOut.Value  = constantForce;
            ActivateTrigger();
            return;

        }
    }
}
