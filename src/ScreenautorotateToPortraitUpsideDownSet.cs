/*
 * Sets Screen.autorotateToPortraitUpsideDown from a boolean input each time In fires. It then
 * fires the parameterless trigger and then any custom triggers; GetUseCustomTriggers returning
 * true is what enables the custom ones.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets autorotateToPortraitUpsideDown (Boolean) property of Screen")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("autorotateToPortraitUpsideDown", "UnityEngine/Screen", ParentName = "Screen Set")]
    public class ScreenautorotateToPortraitUpsideDownSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable autorotateToPortraitUpsideDown;

        public ScreenautorotateToPortraitUpsideDownSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // The input has to box a bool. A null or non-bool value throws at this cast, so the
            // setting is not changed and no trigger is activated.
            UnityEngine.Screen.autorotateToPortraitUpsideDown = (bool)autorotateToPortraitUpsideDown.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
