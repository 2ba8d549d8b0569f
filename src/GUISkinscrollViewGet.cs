/*
 * Reads the scrollView style of a GUISkin into scrollviewOut and fires the default trigger. When
 * the input holds no skin it puts a message in errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("scrollView", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription(@"Return scrollView (GUIStyle) property of GUISkin")]
    public class GUISkinscrollViewGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable scrollviewOut;
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // expected is fixed at true and IsNull is true only with a skin, so the else-if is
            // reached exactly when the skin is present.
            bool expected = true;
            GUISkin GUISkinInasGUISkin = GUISkinIn.Value as GUISkin;
            bool IsNull = GUISkinInasGUISkin != null;

            if (!IsNull)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
            else if ( IsNull == expected )
            {
                scrollviewOut.Value = GUISkinInasGUISkin.scrollView;
                ActivateTrigger();
            }
        }
    }  
}
