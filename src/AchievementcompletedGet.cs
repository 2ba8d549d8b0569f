/*
 * Reads the completed flag of a social-platform Achievement and routes flow by whether an
 * achievement was supplied. With a valid input the flag goes to completedOut and the success path
 * fires. Without one, errorMessage is filled and only the Error trigger fires, leaving
 * completedOut unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Return completed (Boolean) property of <see cref="UnityEngine.SocialPlatforms.Impl.Achievement"/>
    /// </summary>
    [VisualLogicBlockAttribute("completed", "UnityEngine/Achievement", ParentName="Achievement Get")]
    [VisualLogicBlockDescriptionAttribute("Return completed (Boolean) property of Achievement")]
    public class AchievementcompletedGet : LogicBlock
    {
        public Variable AchievementIn;

        /// <summary>
        /// Written only on the failure branch. It keeps its previous text after a later successful
        /// run.
        /// </summary>
        public Variable errorMessage;

        public Variable completedOut;

        public AchievementcompletedGet()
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
            // The as-cast gives null both for a missing value and for a value of another type.
            // Either case takes the Error path rather than throwing.
            var instance = AchievementIn.Value as UnityEngine.SocialPlatforms.Impl.Achievement;

            switch (instance != null)
            {
                case true:
                    completedOut.Value = instance.completed;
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
