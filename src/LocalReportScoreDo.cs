/*
 * Reports a score to a Local by passing a long score, a board name and a bool callback to
 * ReportScore. It then echoes all three inputs, puts the same Local on result, and fires the
 * no-argument trigger. A null or non-Local input sets errorMessage and fires Error without
 * reporting anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ReportScore", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription(@"Local.ReportScore()

Input parameters:
 - Local Instance (Local)
 - score (Int64)
 - board (String)
 - callback (Action`1)

Output parameters:
 - score (Int64)
 - board (String)
 - callback (Action<Boolean>)
")]
	public class LocalReportScoreDo : LogicBlock
	{
		public Variable LocalIn;
		public Variable errorMessage;

		public Variable scoreIn;
		public Variable scoreOut;
		public Variable boardIn;
		public Variable boardOut;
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
			// The score comes before the board name here, and success or failure is known only
			// when the callback receives its bool.
			instance.ReportScore((long)scoreIn.Value, (string)boardIn.Value, (Action<bool>)callbackIn.Value);
			scoreOut.Value = scoreIn.Value;
			boardOut.Value = boardIn.Value;
			callbackOut.Value = callbackIn.Value;
			// result carries the Local itself rather than the report outcome.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
