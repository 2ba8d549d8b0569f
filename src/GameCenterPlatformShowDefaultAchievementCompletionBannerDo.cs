/*
 * Calls the static GameCenterPlatform.ShowDefaultAchievementCompletionBanner with the bool from
 * valueIn. It then echoes that bool to valueOut and fires the default and custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ShowDefaultAchievementCompletionBanner", "UnityEngine/GameCenterPlatform", ParentName = "GameCenterPlatform Do")]
    [VisualLogicBlockDescription(@"GameCenterPlatform.ShowDefaultAchievementCompletionBanner()

Input parameters:
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]		
    public class GameCenterPlatformShowDefaultAchievementCompletionBannerDo : LogicBlock
    {
        public Variable valueIn = null;
        public Variable valueOut = null;


        public GameCenterPlatformShowDefaultAchievementCompletionBannerDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// Passing true makes the platform show its own banner when an achievement completes,
			// and passing false turns that banner off. The call returns nothing, so this block has
			// no result port.
			GameCenterPlatform.ShowDefaultAchievementCompletionBanner(	(Boolean)valueIn.Value
								);

			this.valueOut.Value = this.valueIn.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
