/*
 * Reports achievement progress to a Local by passing an ID, a double progress value and a bool
 * callback to ReportProgress. It then echoes all three inputs, puts the same Local on result, and
 * fires the no-argument trigger. A null or non-Local input routes to Error before the report is
 * made.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ReportProgress", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription(@"Local.ReportProgress()

Input parameters:
 - Local Instance (Local)
 - id (String)
 - progress (Double)
 - callback (Action`1)

Output parameters:
 - id (String)
 - progress (Double)
 - callback (Action<Boolean>)
")]
	public class LocalReportProgressDo : LogicBlock
	{
		public Variable LocalIn;
		public Variable errorMessage;

		public Variable idIn;
		public Variable idOut;
		public Variable progressIn;
		public Variable progressOut;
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
			// Argument order is id, progress, callback. The outcome reaches the callback as a bool
			// rather than through this block's triggers.
			instance.ReportProgress((string)idIn.Value, (double)progressIn.Value, (Action<bool>)callbackIn.Value);
			idOut.Value = idIn.Value;
			progressOut.Value = progressIn.Value;
			callbackOut.Value = callbackIn.Value;
			// result carries the Local itself rather than the report outcome.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
