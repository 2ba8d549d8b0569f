/*
 * Creates a new GameCenterPlatform for a visual logic graph. In stores it in result and calls
 * ActivateTrigger without a name; if construction throws, it writes a fixed text to errorMessage
 * and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/GameCenterPlatform", ParentName = "GameCenterPlatform Create")]
	[VisualLogicBlockDescription("GameCenterPlatform Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of GameCenterPlatform)\r\n - errorMessage (String)\r\n")]
	public class GameCenterPlatformConstructor : LogicBlock
	{
		public Variable result;
		public Variable errorMessage;
		public GameCenterPlatformConstructor()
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
			// The catch has no filter, so every exception the constructor raises takes the Error
			// path, and its type and message are dropped.
			try
			{
				this.result.Value = new GameCenterPlatform();
				this.ActivateTrigger();
			}
			catch
			{
				this.errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
	}
}
