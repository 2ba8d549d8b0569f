/*
 * Reads the hidden flag of an AchievementDescription into an output and fires the success trigger.
 * A null or wrongly typed input writes a fixed error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return hidden (Boolean) property of AchievementDescription")]
    [VisualLogicBlockAttribute("hidden","UnityEngine/AchievementDescription",ParentName="AchievementDescription Get")]
    public class AchievementDescriptionhiddenGet : LogicBlock
    {

        public Variable AchievementDescriptionIn;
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
            // The as cast gives null for a missing value and for any other object type alike, so
            // one null check covers both before the read.
            UnityEngine.SocialPlatforms.Impl.AchievementDescription AchievementDescriptionInValue = AchievementDescriptionIn.Value as UnityEngine.SocialPlatforms.Impl.AchievementDescription;

            if (AchievementDescriptionInValue != null)
            {
                // The Boolean is boxed into the output Value. Later blocks must unbox it as
                // Boolean.
                hiddenOut.Value = AchievementDescriptionInValue.hidden;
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
