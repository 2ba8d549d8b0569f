/*
 * Creates a ScriptableObject from a System.Type when In fires, writes it to result and copies the
 * type to typeOut. It then fires the parameterless trigger and any custom triggers. It is the
 * Type-based counterpart of ScriptableObjectCreateInstanceDo.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("CreateInstance", "UnityEngine/ScriptableObject", ParentName = "ScriptableObject Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ScriptableObject.CreateInstance()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (ScriptableObject)\r\n")]
    public class ScriptableObjectCreateInstanceDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public ScriptableObjectCreateInstanceDo1()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // result is assigned only after both the cast and the creation succeed. If either
            // throws, neither output changes and no trigger fires. A value that is not a Type
            // throws at the cast.
            result.Value = UnityEngine.ScriptableObject.CreateInstance((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
