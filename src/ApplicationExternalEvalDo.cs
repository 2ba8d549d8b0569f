/*
 * Passes the text in scriptIn to Application.ExternalEval, echoes it to scriptOut, and activates
 * the plain trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ExternalEval", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription("Application.ExternalEval()\r\n\r\nInput parameters:\r\n - script (String)\r\n\r\nOutput parameters:\r\n - script (String)\r\n")]
	public class ApplicationExternalEvalDo : LogicBlock
	{
		public Variable scriptIn;
		public Variable scriptOut;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The echo runs after the call, so if ExternalEval throws, scriptOut keeps its old
			// value and no trigger fires.
			Application.ExternalEval ((System.String)scriptIn.Value);
			
			this.scriptOut.Value = this.scriptIn.Value;
			
			base.ActivateTrigger ();
			base.ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
