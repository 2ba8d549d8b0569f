/*
 * Opens the platform leaderboard screen through the static GameCenterPlatform.ShowLeaderboardUI.
 * In passes leaderboardIDIn as a String and timeScopeIn as a TimeScope. It then echoes both inputs
 * to their Out ports and fires the default and custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ShowLeaderboardUI", "UnityEngine/GameCenterPlatform", ParentName = "GameCenterPlatform Do")]
    [VisualLogicBlockDescription(@"GameCenterPlatform.ShowLeaderboardUI()

Input parameters:
 - leaderboardID (String)
 - timeScope (TimeScope)

Output parameters:
 - leaderboardID (String)
 - timeScope (TimeScope)
")]		
    public class GameCenterPlatformShowLeaderboardUIDo : LogicBlock
    {
        public Variable leaderboardIDIn = null;
        public Variable leaderboardIDOut = null;
        public Variable timeScopeIn = null;
        public Variable timeScopeOut = null;


        public GameCenterPlatformShowLeaderboardUIDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// timeScope selects which period of scores is shown: Today, Week or AllTime. Because
			// the method is static, no instance or Error trigger is involved.
			GameCenterPlatform.ShowLeaderboardUI(	(String)leaderboardIDIn.Value,
								(TimeScope)timeScopeIn.Value
								);

			this.leaderboardIDOut.Value = this.leaderboardIDIn.Value;
			this.timeScopeOut.Value = this.timeScopeIn.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
