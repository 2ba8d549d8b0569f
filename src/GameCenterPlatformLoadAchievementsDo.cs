/*
 * Starts loading the player's achievements from a GameCenterPlatform taken from
 * GameCenterPlatformIn. When the port holds a platform, In calls LoadAchievements with the
 * callbackIn delegate, echoes the delegate to callbackOut, sets result to the same platform and
 * fires the default trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("LoadAchievements", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
    [VisualLogicBlockDescription(@"GameCenterPlatform.LoadAchievements()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)
 - callback (Action`1)

Output parameters:
 - callback (Action<IAchievement[]>)
")]
    public class GameCenterPlatformLoadAchievementsDo : LogicBlock
    {
        public Variable GameCenterPlatformIn = null;
        public Variable errorMessage = null;
        public Variable callbackIn = null;
        public Variable callbackOut = null;
        public Variable result = null;

        public GameCenterPlatformLoadAchievementsDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var instance = this.GameCenterPlatformIn.Value as GameCenterPlatform;
            // An empty port and a value of another type both fail the as cast above. Either one
            // sets errorMessage and fires Error without calling LoadAchievements.
            if (instance == null)
            {
                this.errorMessage.Value = "GameCenterPlatform Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            instance.LoadAchievements((Action<IAchievement[]>)callbackIn.Value
								);
            this.callbackOut.Value = this.callbackIn.Value;

            // Return the result
            result.Value = instance;

            // When this trigger fires, result holds the platform instance. The loaded achievements
            // reach only the callback delegate.
            this.ActivateTrigger();
        }
    }
}
