/*
 * Tells a Local instance to show its achievements UI, puts that same Local on result, and fires
 * the no-argument trigger. A missing or non-Local input fails the as-cast, which sets errorMessage
 * and fires Error without showing anything.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ShowAchievementsUI", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription(@"Local.ShowAchievementsUI()

Input parameters:
 - Local Instance (Local)

")]
	public class LocalShowAchievementsUIDo : LogicBlock
	{
		public Variable LocalIn;
		public Variable errorMessage;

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
			instance.ShowAchievementsUI();
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
