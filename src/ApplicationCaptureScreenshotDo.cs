/*
 * Takes a screenshot through Application.CaptureScreenshot with a file name and a supersize
 * factor. It then echoes both inputs to their outputs and activates the plain trigger followed by
 * the custom triggers, with no result of its own.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Application.CaptureScreenshot()\r\n\r\nInput parameters:\r\n - filename (String)\r\n - superSize (Int32)\r\n\r\nOutput parameters:\r\n - filename (String)\r\n - superSize (Int32)\r\n")]
	[VisualLogicBlock("CaptureScreenshot", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationCaptureScreenshotDo : LogicBlock
	{
		public Variable filenameIn;
		public Variable filenameOut;
		public Variable superSizeIn;
		public Variable superSizeOut;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// filenameIn must cast to string and superSizeIn must unbox as Int32. If either cast
			// throws, neither output is written and no trigger fires.
			Application.CaptureScreenshot ((System.String)filenameIn.Value, (System.Int32)superSizeIn.Value);
			
			this.filenameOut.Value = this.filenameIn.Value;
			this.superSizeOut.Value = this.superSizeIn.Value;
			
			base.ActivateTrigger ();
			base.ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
