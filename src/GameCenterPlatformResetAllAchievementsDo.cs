/*
 * Calls the static GameCenterPlatform.ResetAllAchievements with the delegate from callbackIn. It
 * then echoes that delegate to callbackOut and fires the default and custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GameCenterPlatform.ResetAllAchievements()

Input parameters:
 - callback (Action`1)

Output parameters:
 - callback (Action<Boolean>)
")]		
    [VisualLogicBlock("ResetAllAchievements", "UnityEngine/GameCenterPlatform", ParentName = "GameCenterPlatform Do")]
    public class GameCenterPlatformResetAllAchievementsDo : LogicBlock
    {
        public Variable callbackIn = null;
        public Variable callbackOut = null;


        public GameCenterPlatformResetAllAchievementsDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// The method is static, so this block needs no platform instance port and has no Error
			// trigger. The outcome reaches only the bool callback.
			GameCenterPlatform.ResetAllAchievements(	(Action<Boolean>)callbackIn.Value
								);

			this.callbackOut.Value = this.callbackIn.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
