/*
 * Forwards a score request to a GameCenterPlatform, using the leaderboard ID and callback read
 * from input variables. After the call returns, it copies both inputs to their output variables
 * and the instance to result, so later blocks can reuse them. A null or wrong-typed instance sets
 * errorMessage and fires Error before LoadScores is called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadScores", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription("GameCenterPlatform.LoadScores()\r\n\r\nInput parameters:\r\n - GameCenterPlatform Instance (GameCenterPlatform)\r\n - leaderboardID (String)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - leaderboardID (String)\r\n - callback (Action<IScore[]>)\r\n")]
	public class GameCenterPlatformLoadScoresDo : LogicBlock
	{
		public Variable GameCenterPlatformIn;
		public Variable errorMessage;
		public Variable leaderboardIDIn;
		public Variable leaderboardIDOut;
		public Variable callbackIn;
		public Variable callbackOut;
		public Variable result;
		public GameCenterPlatformLoadScoresDo()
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
				// Neither cast is checked first. Null values pass through, but a value of another
				// type throws here, before any output is written and before either trigger fires.
				gameCenterPlatform.LoadScores((string)this.leaderboardIDIn.Value, (Action<UnityEngine.SocialPlatforms.IScore[]>)this.callbackIn.Value);
				this.leaderboardIDOut.Value = this.leaderboardIDIn.Value;
				this.callbackOut.Value = this.callbackIn.Value;
				this.result.Value = gameCenterPlatform;
				this.ActivateTrigger();
			}
		}
	}
}
