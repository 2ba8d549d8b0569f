/*
 * Reads the hideFlags value that GUISkin inherits from UnityEngine.Object into hideflagsOut and
 * fires the default trigger. When no skin is supplied it fires Error with a message instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Get")]
    [System.Obsolete()]
    [VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of GUISkin")]
    public class GUISkinhideFlagsGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable hideflagsOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        } 

        [EntryTrigger]
        public void In()
        {
            bool expected = true;
            GUISkin GUISkinInasGUISkin = GUISkinIn.Value as GUISkin;
            // IsNull holds true when the cast found a skin; since expected is true, the else-if
            // below runs in exactly that case, so only one branch ever runs.
            bool IsNull = GUISkinInasGUISkin != null;

            if (!IsNull)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
            else if ( IsNull == expected )
            {
                // hideFlags is an enum, so the value is stored boxed in the variable.
                hideflagsOut.Value = GUISkinInasGUISkin.hideFlags; 
                ActivateTrigger();
            }
        }
    }  
}
