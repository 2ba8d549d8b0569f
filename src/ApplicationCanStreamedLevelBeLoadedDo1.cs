/*
 * Checks by scene name whether a streamed level can load. In passes levelNameIn to
 * Application.CanStreamedLevelBeLoaded, keeps the answer in result and echoes the name. It then
 * calls ActivateTrigger with no name when the answer is true, and with FALSE otherwise.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Application.CanStreamedLevelBeLoaded()\r\n\r\nInput parameters:\r\n - levelName (String)\r\n\r\nOutput parameters:\r\n - levelName (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("CanStreamedLevelBeLoaded", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationCanStreamedLevelBeLoadedDo1 : LogicBlock
	{
		public Variable levelNameIn;
		public Variable levelNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("TRUE");
			this.RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// A null levelName passes the string cast and reaches Unity as it is. A non-string
			// value throws InvalidCastException before the outputs are written.
			this.result.Value = Application.CanStreamedLevelBeLoaded ((System.String)levelNameIn.Value);
			
			this.levelNameOut.Value = this.levelNameIn.Value;
			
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
