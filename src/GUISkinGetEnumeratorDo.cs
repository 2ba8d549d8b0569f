/*
 * Exposes GUISkin.GetEnumerator as a logic block. In checks the input skin, stores a fresh
 * enumerator over the skin's styles in result and fires the default trigger. When no skin is given
 * it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetEnumerator", "UnityEngine/GUISkin", ParentName = "GUISkin Do")]
    [VisualLogicBlockDescription(@"GUISkin.GetEnumerator()

Input parameters:
 - GUISkin Instance (GUISkin)

Output parameters:
 - result (IEnumerator)
")]
    public class GUISkinGetEnumeratorDo : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable errorMessage;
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
            
            // The enumerator is stored before any MoveNext call, so whoever reads result must
            // advance it before reading Current.
            result.Value = GUISkinAsGUISkin.GetEnumerator();
            ActivateTrigger();
        }
    } 
}
