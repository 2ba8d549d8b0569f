/*
 * Creates a ScriptableObject by class name when In fires, stores it in result and passes the name
 * through to classNameOut. It then fires the parameterless trigger and any custom triggers. It
 * shares the CreateInstance name with ScriptableObjectCreateInstanceDo1, which takes a Type
 * instead of a string.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("CreateInstance", "UnityEngine/ScriptableObject", ParentName = "ScriptableObject Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ScriptableObject.CreateInstance()\r\n\r\nInput parameters:\r\n - className (String)\r\n\r\nOutput parameters:\r\n - className (String)\r\n - result (ScriptableObject)\r\n")]
    public class ScriptableObjectCreateInstanceDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable classNameIn;
        public Obvobex.Elrivik.Runtime.Variable classNameOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public ScriptableObjectCreateInstanceDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // The cast to string accepts null and hands it to Unity as is. A non-string value
            // throws before result or classNameOut is written, so no trigger fires.
            result.Value = UnityEngine.ScriptableObject.CreateInstance((string)classNameIn.Value);
            classNameOut.Value = classNameIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
