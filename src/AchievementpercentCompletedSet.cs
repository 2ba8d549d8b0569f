/*
 * Sets an Achievement's percentCompleted from percentCompletedIn, then exposes the same modified
 * object through AchievementOut. A missing achievement sends flow to Error with a message and
 * changes nothing. Only the success branch writes the value and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Sets percentCompleted (Double) property of <see cref="UnityEngine.SocialPlatforms.Impl.Achievement"/>
    /// </summary>
    [VisualLogicBlockAttribute("percentCompleted", "UnityEngine/Achievement", ParentName="Achievement Set")]
    [VisualLogicBlockDescriptionAttribute("Sets percentCompleted (Double) property of Achievement")]
    public class AchievementpercentCompletedSet : LogicBlock
    {
        public Variable AchievementIn;

        public Variable errorMessage;

        public Variable AchievementOut;

        public Variable percentCompletedIn;

        public AchievementpercentCompletedSet()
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
            var instance = AchievementIn.Value as UnityEngine.SocialPlatforms.Impl.Achievement;

            switch (instance != null)
            {
                case true:
                    // This is an unboxing cast, so the variable must hold a boxed double exactly.
                    // A boxed float or int throws InvalidCastException, and null throws rather
                    // than becoming zero.
                    instance.percentCompleted = (Double)percentCompletedIn.Value;
                    // The same reference is passed on, so the change is visible wherever this
                    // achievement is held.
                    AchievementOut.Value = instance;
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
