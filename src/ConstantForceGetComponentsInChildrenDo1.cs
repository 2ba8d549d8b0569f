/*
 * Block that casts its input to a ConstantForce and collects every component of the Type in tIn
 * from its GameObject and children, with includeInactiveIn deciding whether inactive children
 * count. The array goes to result and both inputs are echoed. A bad input sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Blocks/Scripted/ConstantForce/ConstantForce_derived_do__GetComponentsInChildren_2.cs
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ConstantForce", 
        ParentName = "[Inherited] ConstantForce Do")]
    [VisualLogicBlockDescription("ConstantForce.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [Obsolete]
    public class ConstantForceGetComponentsInChildrenDo1 : LogicBlock
    {
        [DebugValue][Editable]  public Variable ConstantForceIn = new Variable(typeof(object));
        [DebugValue][NoEditing] public Variable errorMessage = new Variable(typeof(string));
        
        [DebugValue][Editable]  public Variable tIn = new Variable(typeof(System.Type));
        [DebugValue][NoEditing] public Variable tOut = new Variable(typeof(System.Type));
        
        /// <summary>
        /// Unboxed in In(): a null value throws NullReferenceException and a non-bool throws
        /// InvalidCastException, and neither reaches Error.
        /// </summary>
        [DebugValue][Editable]  public Variable includeInactiveIn = new Variable(typeof(System.Boolean));
        [DebugValue][NoEditing] public Variable includeInactiveOut = new Variable(typeof(System.Boolean));
        
        [DebugValue][Editable]  public Variable result = new Variable(typeof(System.Array));
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConstantForce UnityEngineConstantForceInstance = ConstantForceIn.Value as UnityEngine.ConstantForce;
            Boolean nullCheckOf_ConstantForce = UnityEngineConstantForceInstance != null;
            if (nullCheckOf_ConstantForce == false)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Example: with no match on the ConstantForce's own object and two matching children,
            // one of them inactive, true yields two entries and false yields one.
            result.Value = UnityEngineConstantForceInstance.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // The echoes follow the call, so they keep their old values if it throws.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
