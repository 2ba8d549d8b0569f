/*
 * Reads the verticalScrollbarDownButton style of a GUISkin into its output variable and fires the
 * default trigger. When the input is not a skin it writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("verticalScrollbarDownButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
    [VisualLogicBlockDescription(@"Return verticalScrollbarDownButton (GUIStyle) property of GUISkin")]
    public class GUISkinverticalScrollbarDownButtonGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalscrollbardownbuttonOut;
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
            // IsNull is true when the skin is present. Because expected is true, the else-if
            // matches in exactly that case, so each call activates one trigger.
            bool IsNull = GUISkinInasGUISkin != null;

            if (!IsNull)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
            }
            else if ( IsNull == expected )
            {
                verticalscrollbardownbuttonOut.Value = GUISkinInasGUISkin.verticalScrollbarDownButton; 
                ActivateTrigger();
            }
        }
   }
}
