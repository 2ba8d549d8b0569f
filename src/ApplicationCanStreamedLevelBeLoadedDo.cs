/*
 * Wraps Application.CanStreamedLevelBeLoaded by level index as a visual logic block. In reads
 * levelIndexIn, stores the Boolean answer in result and echoes the index to levelIndexOut, then
 * branches on result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Application.CanStreamedLevelBeLoaded()\r\n\r\nInput parameters:\r\n - levelIndex (Int32)\r\n\r\nOutput parameters:\r\n - levelIndex (Int32)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("CanStreamedLevelBeLoaded", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationCanStreamedLevelBeLoadedDo : LogicBlock
	{
		public Variable levelIndexIn;
		public Variable levelIndexOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("TRUE");
			this.RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// levelIndexIn must hold a boxed Int32. A null or a value of another type throws here,
			// before any output or trigger is set.
			this.result.Value = Application.CanStreamedLevelBeLoaded ((System.Int32)levelIndexIn.Value);
			
			this.levelIndexOut.Value = this.levelIndexIn.Value;
			
			if ((System.Boolean)this.result.Value)
			{
				base.ActivateTrigger ();
			}
			else
			{
				base.ActivateTrigger ("FALSE");
			}
		}
	}
}
