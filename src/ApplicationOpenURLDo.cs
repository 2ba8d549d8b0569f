/*
 * Opens the address held in urlIn with Application.OpenURL, echoes it to urlOut, and activates the
 * plain trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("OpenURL", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription("Application.OpenURL()\r\n\r\nInput parameters:\r\n - url (String)\r\n\r\nOutput parameters:\r\n - url (String)\r\n")]
	public class ApplicationOpenURLDo : LogicBlock
	{
		public Variable urlIn;
		public Variable urlOut;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// A null urlIn passes the string cast and reaches OpenURL unchanged. A non-string
			// value throws before urlOut is written.
			Application.OpenURL ((System.String)urlIn.Value);
			
			this.urlOut.Value = this.urlIn.Value;
			
			base.ActivateTrigger ();
			base.ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
