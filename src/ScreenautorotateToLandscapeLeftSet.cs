/*
 * When In fires, writes a boolean input to Screen.autorotateToLandscapeLeft. It then passes
 * control on through the parameterless trigger and then any custom triggers, which
 * GetUseCustomTriggers opts into by returning true.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets autorotateToLandscapeLeft (Boolean) property of Screen")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("autorotateToLandscapeLeft", "UnityEngine/Screen", ParentName = "Screen Set")]
    public class ScreenautorotateToLandscapeLeftSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable autorotateToLandscapeLeft;

        public ScreenautorotateToLandscapeLeftSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // The input must box a bool. A null or another type throws here, so the setting stays
            // as it was and neither trigger call is reached.
            UnityEngine.Screen.autorotateToLandscapeLeft = (bool)autorotateToLandscapeLeft.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
