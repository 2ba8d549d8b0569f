/*
 * Forwards a callback to Local.LoadAchievements and echoes the callback to callbackOut. It also
 * puts the same Local on result so later blocks can reuse it, then fires the no-argument trigger.
 * A null or non-Local input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadAchievements", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription(@"Local.LoadAchievements()

Input parameters:
 - Local Instance (Local)
 - callback (Action`1)

Output parameters:
 - callback (Action<IAchievement[]>)
")]
	public class LocalLoadAchievementsDo : LogicBlock
	{
		public Variable LocalIn;
		public Variable errorMessage;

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
			// In does not wait for the callback. The trigger fires once this call returns,
			// whenever the callback itself runs.
			instance.LoadAchievements((Action<IAchievement[]>)callbackIn.Value);
			callbackOut.Value = callbackIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
