/*
 * Copies an Achievement's id string into idOut when the In entry fires. A null or non-Achievement
 * input sets errorMessage and fires Error instead of Exit, so callers can branch on the failure.
 * The id itself may be null and is passed through unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Return id (String) property of <see cref="UnityEngine.SocialPlatforms.Impl.Achievement"/>
    /// </summary>
    [VisualLogicBlockAttribute("id", "UnityEngine/Achievement", ParentName="Achievement Get")]
    [VisualLogicBlockDescriptionAttribute("Return id (String) property of Achievement")]
    public class AchievementidGet : LogicBlock
    {
        public Variable AchievementIn;

        public Variable errorMessage;

        public Variable idOut;

        public AchievementidGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // Any non-Achievement value also ends up null here and is reported with the same NULL
            // message.
            var instance = AchievementIn.Value as UnityEngine.SocialPlatforms.Impl.Achievement;

            switch (instance != null)
            {
                case true:
                    idOut.Value = instance.id;
                    ActivateTrigger();
                    break;

                case false:
                    errorMessage.Value = "Achievement is NULL";
                    ActivateTrigger(entryTriggerOut: "Error");
                    break;
            }
        }
    }
}
