/*
 * Wraps GUISkin.FindStyle as a visual logic block. In takes a skin and a style name from its input
 * variables, stores the found style, echoes the name to its output, then fires the default
 * trigger. A missing skin instead sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("FindStyle", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
    [VisualLogicBlockDescription(@"GUISkin.FindStyle()

Input parameters:
 - GUISkin Instance (GUISkin)
 - styleName (String)

Output parameters:
 - styleName (String)
 - result (GUIStyle)
")]
    public class GUISkinFindStyleDo : LogicBlock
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
            GUISkin GUISkinAsGUISkin = GUISkinIn.Value as GUISkin;

            if (GUISkinAsGUISkin == null)
            {
              errorMessage.Value = "GUISkin Instance is NULL";
              ActivateTrigger("Error");
              return;
            }
            // A name with no matching style yields null, which is stored as the result and still
            // leaves by the default trigger.
            result.Value = GUISkinAsGUISkin.FindStyle((string)styleNameIn.Value);
            styleNameOut.Value = styleNameIn.Value;

            ActivateTrigger();
        }
    }
}
