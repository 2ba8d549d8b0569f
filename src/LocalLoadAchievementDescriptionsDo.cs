/*
 * Forwards a callback to Local.LoadAchievementDescriptions and echoes the callback to callbackOut.
 * It also puts the same Local on result so later blocks can reuse it, then fires the no-argument
 * trigger. A null or non-Local input goes to Error before any call is made.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadAchievementDescriptions", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription(@"Local.LoadAchievementDescriptions()

Input parameters:
 - Local Instance (Local)
 - callback (Action`1)

Output parameters:
 - callback (Action<IAchievementDescription[]>)
")]
	public class LocalLoadAchievementDescriptionsDo : LogicBlock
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
			instance.LoadAchievementDescriptions((Action<IAchievementDescription[]>)callbackIn.Value);
			callbackOut.Value = callbackIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
