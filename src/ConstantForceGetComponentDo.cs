/*
 * Block that casts its wired input to a ConstantForce and calls GetComponent with the Type in
 * typeIn. It stores the found component in result and copies typeIn to typeOut before firing the
 * no-argument trigger. A null, destroyed or wrongly typed input writes errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Blocks/Scripted/ConstantForce/ConstantForce_derived_do__GetComponent_1.cs
    [VisualLogicBlock("GetComponent", "UnityEngine/ConstantForce", 
        ParentName = "[Inherited] ConstantForce Do")]
    [VisualLogicBlockDescription("ConstantForce.GetComponent()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ConstantForceGetComponentDo : LogicBlock
    {
        [DebugValue][Editable]  public Variable ConstantForceIn = new Variable(typeof(object));
        [DebugValue][NoEditing] public Variable errorMessage = new Variable(typeof(string));
        
        [DebugValue][Editable]  public Variable typeIn = new Variable(typeof(System.Type));
        [DebugValue][NoEditing] public Variable typeOut = new Variable(typeof(System.Type));
        
        [DebugValue][Editable]  public Variable result = new Variable(typeof(UnityEngine.Component));
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConstantForce UnityEngineConstantForceInstance = ConstantForceIn.Value as UnityEngine.ConstantForce;
            // The local is typed as ConstantForce, so Unity's overloaded != applies and a
            // destroyed component also takes the Error path.
            Boolean nullCheckOf_ConstantForce = UnityEngineConstantForceInstance != null;
            if (nullCheckOf_ConstantForce == false)
            {
                errorMessage.Value = "ConstantForce Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A non-Type value in typeIn throws at the cast instead of firing Error. When no
            // component matches, Unity returns null and the block still fires its normal trigger
            // with a null result.
            result.Value = UnityEngineConstantForceInstance.GetComponent((System.Type)typeIn.Value);
            // Copied only after the lookup returns, so a throwing call leaves typeOut as it was.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
