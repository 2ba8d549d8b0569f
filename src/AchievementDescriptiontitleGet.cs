/*
 * Copies the title string of an AchievementDescription into an output and fires the success
 * trigger. A null or non-AchievementDescription input sets a fixed message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return title (String) property of AchievementDescription")]
    [VisualLogicBlockAttribute("title","UnityEngine/AchievementDescription",ParentName="AchievementDescription Get")]
    public class AchievementDescriptiontitleGet : LogicBlock
    {

        public Variable AchievementDescriptionIn;
        public Variable titleOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast never throws. Null and objects of other types both become null, and the
            // branch below routes them to Error.
            UnityEngine.SocialPlatforms.Impl.AchievementDescription AchievementDescriptionInValue = AchievementDescriptionIn.Value as UnityEngine.SocialPlatforms.Impl.AchievementDescription;

            if (AchievementDescriptionInValue != null)
            {
                // A null title is passed through as null and still fires the success trigger.
                titleOut.Value = AchievementDescriptionInValue.title;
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
