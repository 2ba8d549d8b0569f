/*
 * Starts loading achievement descriptions from a GameCenterPlatform taken from
 * GameCenterPlatformIn. In checks the port, calls LoadAchievementDescriptions with the delegate
 * from callbackIn and passes that delegate to callbackOut. It then writes the platform itself to
 * result and fires the default trigger. It has no custom-trigger step.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("LoadAchievementDescriptions", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
    [VisualLogicBlockDescription(@"GameCenterPlatform.LoadAchievementDescriptions()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)
 - callback (Action`1)

Output parameters:
 - callback (Action<IAchievementDescription[]>)
")]
    public class GameCenterPlatformLoadAchievementDescriptionsDo : LogicBlock
    {
        public Variable GameCenterPlatformIn = null;
        public Variable errorMessage = null;
        public Variable callbackIn = null;
        public Variable callbackOut = null;
        public Variable result = null;

        public GameCenterPlatformLoadAchievementDescriptionsDo()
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
            // The as cast gives null both when the port is empty and when it holds some other
            // type. Either case takes the Error path and returns before any call is made.
            var instance = this.GameCenterPlatformIn.Value as GameCenterPlatform;
            if (instance == null)
            {
                this.errorMessage.Value = "GameCenterPlatform Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The descriptions are delivered to the callback delegate, not to result. The block
            // fires its trigger without waiting for that delegate to run.
            instance.LoadAchievementDescriptions((Action<IAchievementDescription[]>)callbackIn.Value
								);
            this.callbackOut.Value = this.callbackIn.Value;

            // Return the result
            result.Value = instance;

            this.ActivateTrigger();
        }
    }
}
