/*
 * Sets hideFlags on a ScriptableObject input and passes the same instance on through
 * ScriptableObjectOut, so later blocks can keep working with it. A null, destroyed or
 * non-ScriptableObject input instead fills errorMessage and fires Error. The success path fires
 * the parameterless trigger and no custom triggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of ScriptableObject")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/ScriptableObject", ParentName = "[Inherited] ScriptableObject Set")]
    [Obsolete]
    public class ScriptableObjecthideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable ScriptableObjectIn;
        public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
        public Obvobex.Elrivik.Runtime.Variable ScriptableObjectOut;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ScriptableObjecthideFlagsSet()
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

            // Because the static type is ScriptableObject, Unity's overloaded != is used here, so
            // destroyed instances fail as well.
            bool isValid = oScriptableObject != null;

            if (!isValid)
            {
                errorMessage.Value = "ScriptableObject is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isValid == isTrue)
            {
                // The flags input must unbox to HideFlags. Otherwise the cast throws after
                // validation, neither Error nor the exit trigger fires, and the object keeps its
                // flags. The output then holds the same reference, not a copy.
                oScriptableObject.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                ScriptableObjectOut.Value = oScriptableObject;
                ActivateTrigger();
            }
        }
    }
}
