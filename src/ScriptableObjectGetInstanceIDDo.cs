/*
 * Reads the instance ID of a ScriptableObject input when In fires. A missing input sets
 * errorMessage and fires Error; otherwise the ID goes to result and the parameterless trigger
 * fires. Unlike the Screen set blocks, it never calls custom triggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ScriptableObject.GetInstanceID()\r\n\r\nInput parameters:\r\n - ScriptableObject Instance (ScriptableObject)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Do")]
    public class ScriptableObjectGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable ScriptableObjectIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable result;

        public ScriptableObjectGetInstanceIDDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // The as cast yields null both for a null input and for any value that is not a
            // ScriptableObject, so both cases take the Error path.
            var oScriptableObject = ScriptableObjectIn.Value as UnityEngine.ScriptableObject;

            // The static type is ScriptableObject, so this test uses Unity's overloaded equality,
            // and a destroyed instance also counts as null and reports the error.
            if (oScriptableObject == null)
            {
                errorMessage.Value = "ScriptableObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = oScriptableObject.GetInstanceID();

            ActivateTrigger();
        }
    }
}
