/*
 * Reads the hidden flag of an Achievement into an output and fires the success trigger. A null or
 * wrongly typed input writes a fixed message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return hidden (Boolean) property of Achievement")]
    [VisualLogicBlockAttribute("hidden","UnityEngine/Achievement",ParentName="Achievement Get")]
    public class AchievementhiddenGet : LogicBlock
    {

        public Variable AchievementIn;
        public Variable hiddenOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast returns null instead of throwing, so the null check handles both a
            // missing and a foreign value.
            UnityEngine.SocialPlatforms.Impl.Achievement AchievementInValue = AchievementIn.Value as UnityEngine.SocialPlatforms.Impl.Achievement;

            if (AchievementInValue != null)
            {
                // The Boolean is stored boxed. Downstream readers must unbox it as Boolean.
                hiddenOut.Value = AchievementInValue.hidden;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "Achievement is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
