/*
 * Asks Application.HasUserAuthorization whether the mode in modeIn is granted, stores the Boolean
 * in result and echoes the mode. It then branches: the unnamed trigger fires when the mode is
 * granted, and FALSE fires when it is not.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Application.HasUserAuthorization()\r\n\r\nInput parameters:\r\n - mode (UserAuthorization)\r\n\r\nOutput parameters:\r\n - mode (UserAuthorization)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("HasUserAuthorization", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationHasUserAuthorizationDo : LogicBlock
	{
		public Variable modeIn;
		public Variable modeOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("TRUE");
			this.RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// modeIn must unbox as an Int32, which is then converted to UserAuthorization. An
			// integer with no matching enum member still converts without error.
			this.result.Value = Application.HasUserAuthorization ((UserAuthorization)(System.Int32)modeIn.Value);
			
			this.modeOut.Value = this.modeIn.Value;
			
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
