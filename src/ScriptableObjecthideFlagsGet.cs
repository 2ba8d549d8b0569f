/*
 * Reads hideFlags from a ScriptableObject input when In fires. A null, destroyed or
 * non-ScriptableObject input writes a message to errorMessage and fires Error. Otherwise the flags
 * go to hideflagsOut and the parameterless trigger fires.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Get")]
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of ScriptableObject")]
    public class ScriptableObjecthideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable ScriptableObjectIn;
        public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ScriptableObjecthideFlagsGet()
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

            // Unity's overloaded != treats a destroyed object as null, so such an instance also
            // fails this check and ends at Error.
            bool isValid = oScriptableObject != null;

            if (!isValid)
            {
                errorMessage.Value = "ScriptableObject is NULL";
                ActivateTrigger("Error");
                return;
            }

            // After the early return, isValid can only be true, so this branch runs for every
            // input that passed the check.
            if (isValid == isTrue)
            {
                hideflagsOut.Value = oScriptableObject.hideFlags;
                ActivateTrigger();
            }
        }
    }
}
