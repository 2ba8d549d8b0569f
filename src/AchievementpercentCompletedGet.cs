/*
 * Reads percentCompleted, a double, from an Achievement into percentcompletedOut. The block
 * follows the same pattern as the other Achievement getters: a successful read fires the default
 * path, and a null or wrongly typed input writes "Achievement is NULL" into errorMessage and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Return percentCompleted (Double) property of <see cref="UnityEngine.SocialPlatforms.Impl.Achievement"/>
    /// </summary>
    [VisualLogicBlockAttribute("percentCompleted", "UnityEngine/Achievement", ParentName="Achievement Get")]
    [VisualLogicBlockDescriptionAttribute("Return percentCompleted (Double) property of Achievement")]
    public class AchievementpercentCompletedGet : LogicBlock
    {
        public Variable AchievementIn;

        public Variable errorMessage;

        /// <summary>
        /// Holds a boxed double. It is not rescaled, so its range is whatever the achievement
        /// stores.
        /// </summary>
        public Variable percentcompletedOut;

        public AchievementpercentCompletedGet()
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
            // The null check below guards only the achievement itself. The property read that
            // follows cannot fail once it passes.
            var instance = AchievementIn.Value as UnityEngine.SocialPlatforms.Impl.Achievement;

            switch (instance != null)
            {
                case true:
                    percentcompletedOut.Value = instance.percentCompleted;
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
