/*
 * Renames a ScriptableObject input from nameIn and forwards the same instance through
 * ScriptableObjectOut for chaining. An input that is null, destroyed or of another type writes a
 * message to errorMessage and fires Error instead, leaving the output untouched.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets name (String) property of ScriptableObject")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Set")]
    public class ScriptableObjectnameSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable ScriptableObjectIn;
        public Obvobex.Elrivik.Runtime.Variable nameIn;
        public Obvobex.Elrivik.Runtime.Variable ScriptableObjectOut;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ScriptableObjectnameSet()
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
            bool isTrue = true;

            // The as cast turns a wrong type into null rather than throwing, which routes it to
            // the Error branch.
            var oScriptableObject = ScriptableObjectIn.Value as UnityEngine.ScriptableObject;

            bool isValid = oScriptableObject != null;

            if (!isValid)
            {
                errorMessage.Value = "ScriptableObject is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isValid == isTrue)
            {
                // nameIn must be a string or null. Another type throws after validation, so no
                // trigger fires and the name stays as it was. ScriptableObjectOut receives the
                // same reference that was renamed.
                oScriptableObject.name = (string)nameIn.Value;
                ScriptableObjectOut.Value = oScriptableObject;
                ActivateTrigger();
            }
        }
    }
}
