/*
 * Asks a GameCenterPlatform, read from GameCenterPlatformIn, for a new achievement object and
 * passes it on through result. A missing instance writes a fixed text to errorMessage and fires
 * Error. Otherwise the unnamed trigger fires after result has been written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CreateAchievement", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription("GameCenterPlatform.CreateAchievement()\r\n\r\nInput parameters:\r\n - GameCenterPlatform Instance (GameCenterPlatform)\r\n\r\nOutput parameters:\r\n - result (IAchievement)\r\n")]
	public class GameCenterPlatformCreateAchievementDo : LogicBlock
	{
		public Variable GameCenterPlatformIn;
		public Variable errorMessage;
		public Variable result;
		public GameCenterPlatformCreateAchievementDo()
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
			// The as cast yields null both for an empty variable and for a value that is not a
			// GameCenterPlatform, so both cases end on Error.
			GameCenterPlatform gameCenterPlatform = this.GameCenterPlatformIn.Value as GameCenterPlatform;
			bool flag = gameCenterPlatform == null;
			if (flag)
			{
				this.errorMessage.Value = "GameCenterPlatform Instance is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				this.result.Value = gameCenterPlatform.CreateAchievement();
				this.ActivateTrigger();
			}
		}
	}
}
