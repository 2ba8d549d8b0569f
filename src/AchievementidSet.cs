/*
 * Assigns a new id string to an Achievement and passes the same object on through AchievementOut.
 * The input is validated with an as-cast. On failure errorMessage is set and Error fires, and
 * neither the achievement nor AchievementOut is touched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Sets id (String) property of <see cref="UnityEngine.SocialPlatforms.Impl.Achievement"/>
    /// </summary>
    [VisualLogicBlockAttribute("id", "UnityEngine/Achievement", ParentName="Achievement Set")]
    [VisualLogicBlockDescriptionAttribute("Sets id (String) property of Achievement")]
    public class AchievementidSet : LogicBlock
    {
        public Variable AchievementIn;

        public Variable errorMessage;

        public Variable AchievementOut;

        public Variable idIn;

        public AchievementidSet()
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
                    // A null idIn is accepted as a null id. A non-string value makes the cast
                    // throw.
                    instance.id = (String)idIn.Value;
                    // Achievement is a class, so AchievementOut holds the same reference that was
                    // modified. Any other block holding AchievementIn sees the new id too.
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
