/*
 * Opens the achievements UI of a GameCenterPlatform read from GameCenterPlatformIn, then puts that
 * same instance in result so the graph can keep using it. When the input is null or not a
 * GameCenterPlatform, errorMessage gets a fixed text and Error fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GameCenterPlatform.ShowAchievementsUI()\r\n\r\nInput parameters:\r\n - GameCenterPlatform Instance (GameCenterPlatform)\r\n\r\n")]
	[VisualLogicBlock("ShowAchievementsUI", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
	public class GameCenterPlatformShowAchievementsUIDo : LogicBlock
	{
		public Variable GameCenterPlatformIn;
		public Variable errorMessage;
		public Variable result;
		public GameCenterPlatformShowAchievementsUIDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GameCenterPlatform gameCenterPlatform = this.GameCenterPlatformIn.Value as GameCenterPlatform;
			bool flag = gameCenterPlatform == null;
			if (flag)
			{
				this.errorMessage.Value = "GameCenterPlatform Instance is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				gameCenterPlatform.ShowAchievementsUI();
				// result is written only after ShowAchievementsUI returns, and before the unnamed
				// trigger fires.
				this.result.Value = gameCenterPlatform;
				this.ActivateTrigger();
			}
		}
	}
}
