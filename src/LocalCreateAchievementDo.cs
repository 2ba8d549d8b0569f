/*
 * Asks a Local instance for a new achievement object and outputs it on result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CreateAchievement", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription(@"Local.CreateAchievement()

Input parameters:
 - Local Instance (Local)

Output parameters:
 - result (IAchievement)
")]
	public class LocalCreateAchievementDo : LogicBlock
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
			// A missing input, or one that is not a Local, makes the as-cast yield null. That path
			// sets errorMessage and fires Error without calling CreateAchievement.
			Local instance = LocalIn.Value as Local;
			if (instance == null)
			{
				errorMessage.Value = "Local Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = instance.CreateAchievement();
			ActivateTrigger();
		}
	}
}
