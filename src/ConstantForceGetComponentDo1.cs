/*
 * Block that resolves its wired input as a ConstantForce and looks up a component by the type name
 * held in typeIn. It writes the match to result and echoes the name to typeOut. A missing or
 * destroyed ConstantForce instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Blocks/Scripted/ConstantForce/ConstantForce_derived_do__GetComponent_2.cs
    [VisualLogicBlock("GetComponent", "UnityEngine/ConstantForce", 
        ParentName = "[Inherited] ConstantForce Do")]
    [VisualLogicBlockDescription("ConstantForce.GetComponent()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ConstantForceGetComponentDo1 : LogicBlock
    {
        [DebugValue][Editable]  public Variable ConstantForceIn = new Variable(typeof(object));
        [DebugValue][NoEditing] public Variable errorMessage = new Variable(typeof(string));
        
        [DebugValue][Editable]  public Variable typeIn = new Variable(typeof(System.String));
        [DebugValue][NoEditing] public Variable typeOut = new Variable(typeof(System.String));
        
        [DebugValue][Editable]  public Variable result = new Variable(typeof(UnityEngine.Component));
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null for any value that is not a ConstantForce, such as its
            // GameObject, so those inputs also end on Error.
            UnityEngine.ConstantForce UnityEngineConstantForceInstance = ConstantForceIn.Value as UnityEngine.ConstantForce;
            Boolean nullCheckOf_ConstantForce = UnityEngineConstantForceInstance != null;
            if (nullCheckOf_ConstantForce == false)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The string overload of GetComponent matches by type name and gives null when nothing
            // on the GameObject matches. A typeIn value that is not a string throws at the cast
            // rather than reaching Error.
            result.Value = UnityEngineConstantForceInstance.GetComponent((System.String)typeIn.Value);
            // Written only after the lookup has returned, so typeOut keeps its old value if the
            // call throws.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
