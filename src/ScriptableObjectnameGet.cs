/*
 * Reads the name of a ScriptableObject input when In fires. An input that is null, destroyed or
 * not a ScriptableObject sets errorMessage and fires Error. Otherwise nameOut receives the name
 * and the parameterless trigger fires.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Get")]
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return name (String) property of ScriptableObject")]
    public class ScriptableObjectnameGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable ScriptableObjectIn;
        public Obvobex.Elrivik.Runtime.Variable nameOut;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ScriptableObjectnameGet()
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

            var oScriptableObject = ScriptableObjectIn.Value as UnityEngine.ScriptableObject;

            // The comparison goes through Unity's overloaded operator, so a destroyed object is
            // treated as null here and takes the Error branch.
            bool isValid = oScriptableObject != null;

            if (!isValid)
            {
                errorMessage.Value = "ScriptableObject is NULL";
                ActivateTrigger("Error");
                return;
            }

            // isValid is always true at this point, because the false case returned above.
            if (isValid == isTrue)
            {
                nameOut.Value = oScriptableObject.name;
                ActivateTrigger();
            }
        }
    }
}
