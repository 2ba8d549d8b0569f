/*
 * Reads the achievedDescription string from an AchievementDescription and writes it to an output,
 * then fires the success trigger. If the input is missing or not an AchievementDescription, it
 * writes a fixed message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("achievedDescription","UnityEngine/AchievementDescription",ParentName="AchievementDescription Get")]
    [VisualLogicBlockDescription(@"Return achievedDescription (String) property of AchievementDescription")]
    public class AchievementDescriptionachievedDescriptionGet : LogicBlock
    {

        public Variable AchievementDescriptionIn;
        public Variable achieveddescriptionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns both null and an object of another type into null, so that one
            // check guards the property read.
            UnityEngine.SocialPlatforms.Impl.AchievementDescription AchievementDescriptionInValue = AchievementDescriptionIn.Value as UnityEngine.SocialPlatforms.Impl.AchievementDescription;

            if (AchievementDescriptionInValue != null)
            {
                // The output is written before the trigger fires, so blocks wired to the success
                // path can read it.
                achieveddescriptionOut.Value = AchievementDescriptionInValue.achievedDescription;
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
