/*
 * Wraps GUISkin.GetStyle as a logic block. In reads the skin and style name, stores the style
 * returned for that name, copies the name through to styleNameOut and fires the default trigger.
 * With no skin it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetStyle", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
    [VisualLogicBlockDescription(@"GUISkin.GetStyle()

Input parameters:
 - GUISkin Instance (GUISkin)
 - styleName (String)

Output parameters:
 - styleName (String)
 - result (GUIStyle)
")]
    public class GUISkinGetStyleDo : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable errorMessage;
        public Variable styleNameIn;
        public Variable styleNameOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A value that is not a GUISkin also casts to null here, so it reports the same NULL
            // message as a missing skin.
            GUISkin GUISkinAsGUISkin = GUISkinIn.Value as GUISkin;

            if (GUISkinAsGUISkin == null)
            {
              errorMessage.Value = "GUISkin Instance is NULL";
              ActivateTrigger("Error");
              return;
            }
            result.Value = GUISkinAsGUISkin.GetStyle((string)styleNameIn.Value);
            styleNameOut.Value = styleNameIn.Value;

            ActivateTrigger();
        }
    } 
}
