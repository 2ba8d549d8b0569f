/*
 * Calls SetLastReportedDate on an Achievement with a DateTime input, then outputs that date and
 * the same Achievement instance. A null or wrongly typed instance fires Error and returns early
 * without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Achievement.SetLastReportedDate()

Input parameters:
 - Achievement Instance (Achievement)
 - date (DateTime)

Output parameters:
 - date (DateTime)
")]
    [VisualLogicBlockAttribute("SetLastReportedDate","UnityEngine/Achievement",ParentName="Achievement Do")]
    public class AchievementSetLastReportedDateDo : LogicBlock
    {

        public Variable AchievementIn;
        public Variable errorMessage;
        public Variable dateIn;
        public Variable dateOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for a missing value and for an object of another type, so one
            // check covers both.
            UnityEngine.SocialPlatforms.Impl.Achievement AchievementInValue = AchievementIn.Value as UnityEngine.SocialPlatforms.Impl.Achievement;

            if (AchievementInValue == null)
            {
                errorMessage.Value = "Achievement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // DateTime is a value type, so a null input or a differently boxed value throws during
            // unboxing. It does so here, uncaught, before either output is set.
            AchievementInValue.SetLastReportedDate(((System.DateTime)dateIn.Value));

            dateOut.Value = dateIn.Value;
            // Outputting the same instance lets later blocks read the updated date.
            result.Value = AchievementInValue;

            ActivateTrigger();  
        }
    }
}
