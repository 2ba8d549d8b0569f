/*
 * Returns a GUISkin's Unity instance ID through a logic block. In validates the input skin, writes
 * GetInstanceID to result and fires the default trigger, or writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Do")]
    [System.Obsolete()]
    [VisualLogicBlockDescription(@"GUISkin.GetInstanceID()

Input parameters:
 - GUISkin Instance (GUISkin)

Output parameters:
 - result (Int32)
")]
    public class GUISkinGetInstanceIDDo : LogicBlock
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
            // GUISkin is a UnityEngine.Object, so the null test below uses Unity's overloaded
            // equality and a destroyed skin also goes to Error.
            GUISkin GUISkinAsGUISkin = GUISkinIn.Value as GUISkin;

            if (GUISkinAsGUISkin == null)
            {
              errorMessage.Value = "GUISkin Instance is NULL";
              ActivateTrigger("Error");
              return;
            }
            result.Value = GUISkinAsGUISkin.GetInstanceID();

            ActivateTrigger();
        }
    }  
}
