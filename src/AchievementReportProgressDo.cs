/*
 * Calls ReportProgress on an Achievement from an input variable, passing a callback taken from
 * another input. It then outputs the callback and the same Achievement instance. A missing or
 * wrongly typed Achievement fires Error and returns early. The callback cast runs outside any try.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Achievement.ReportProgress()

Input parameters:
 - Achievement Instance (Achievement)
 - callback (Action`1)

Output parameters:
 - callback (Action<Boolean>)
")]
    [VisualLogicBlockAttribute("ReportProgress","UnityEngine/Achievement",ParentName="Achievement Do")]
    public class AchievementReportProgressDo : LogicBlock
    {

        public Variable AchievementIn;
        public Variable errorMessage;
        public Variable callbackIn;
        public Variable callbackOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns null and non-Achievement objects into null, so the check below
            // catches both.
            UnityEngine.SocialPlatforms.Impl.Achievement AchievementInValue = AchievementIn.Value as UnityEngine.SocialPlatforms.Impl.Achievement;

            if (AchievementInValue == null)
            {
                errorMessage.Value = "Achievement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A null callback casts to null and is passed on as is. An object that is not an
            // Action<Boolean> throws InvalidCastException here, uncaught. The success trigger
            // fires right after the call returns; nothing here waits for the callback.
            AchievementInValue.ReportProgress(((System.Action<Boolean>)callbackIn.Value));

            callbackOut.Value = callbackIn.Value;
            result.Value = AchievementInValue;

            ActivateTrigger();  
        }
    }
}
