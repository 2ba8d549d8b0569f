/*
 * Reads the unachievedDescription string of an AchievementDescription into an output and fires the
 * success trigger. If the input is missing or of another type, it writes a fixed message and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("unachievedDescription","UnityEngine/AchievementDescription",ParentName="AchievementDescription Get")]
    [VisualLogicBlockDescription(@"Return unachievedDescription (String) property of AchievementDescription")]
    public class AchievementDescriptionunachievedDescriptionGet : LogicBlock
    {

        public Variable AchievementDescriptionIn;
        public Variable unachieveddescriptionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for both a null Value and an unrelated object, so one check
            // guards the property read.
            UnityEngine.SocialPlatforms.Impl.AchievementDescription AchievementDescriptionInValue = AchievementDescriptionIn.Value as UnityEngine.SocialPlatforms.Impl.AchievementDescription;

            if (AchievementDescriptionInValue != null)
            {
                // The output is set before the trigger fires, so blocks on the success path read
                // the current string.
                unachieveddescriptionOut.Value = AchievementDescriptionInValue.unachievedDescription;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "AchievementDescription is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
