/*
 * Requests the scores of one leaderboard from a Local, passing the board ID and a callback to
 * LoadScores. It then echoes both inputs to their outputs, puts the same Local on result, and
 * fires the no-argument trigger. A null or non-Local input sets errorMessage and fires Error
 * before LoadScores is reached.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadScores", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription(@"Local.LoadScores()

Input parameters:
 - Local Instance (Local)
 - leaderboardID (String)
 - callback (Action`1)

Output parameters:
 - leaderboardID (String)
 - callback (Action<IScore[]>)
")]
	public class LocalLoadScoresDo : LogicBlock
	{
		public Variable LocalIn;
		public Variable errorMessage;

		public Variable leaderboardIDIn;
		public Variable leaderboardIDOut;
		public Variable callbackIn;
		public Variable callbackOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Local instance = LocalIn.Value as Local;
			if (instance == null)
			{
				errorMessage.Value = "Local Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The scores arrive only through the callback. This block fires its trigger as soon as
			// LoadScores returns and does not wait for them.
			instance.LoadScores((string)leaderboardIDIn.Value, (Action<IScore[]>)callbackIn.Value);
			leaderboardIDOut.Value = leaderboardIDIn.Value;
			callbackOut.Value = callbackIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
