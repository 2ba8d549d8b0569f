/*
 * Single-argument variant of the screenshot block. In hands filenameIn to
 * Application.CaptureScreenshot, copies it to filenameOut, and then activates the plain trigger
 * followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Application.CaptureScreenshot()\r\n\r\nInput parameters:\r\n - filename (String)\r\n\r\nOutput parameters:\r\n - filename (String)\r\n")]
	[VisualLogicBlock("CaptureScreenshot", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationCaptureScreenshotDo1 : LogicBlock
	{
		public Variable filenameIn;
		public Variable filenameOut;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			Application.CaptureScreenshot ((System.String)filenameIn.Value);
			
			this.filenameOut.Value = this.filenameIn.Value;
			
			base.ActivateTrigger ();
			base.ActivateCustomTriggers ();
		}
		
		/// <summary>
		/// Returns a constant true, matching the ActivateCustomTriggers call that In makes after
		/// its plain trigger.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
