/*
 * Starts an authorization request for the mode in modeIn through
 * Application.RequestUserAuthorization and stores the returned AsyncOperation in result. Its
 * triggers fire right away, without waiting for that operation to finish.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RequestUserAuthorization", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription("Application.RequestUserAuthorization()\r\n\r\nInput parameters:\r\n - mode (UserAuthorization)\r\n\r\nOutput parameters:\r\n - mode (UserAuthorization)\r\n - result (AsyncOperation)\r\n")]
	public class ApplicationRequestUserAuthorizationDo : LogicBlock
	{
		public Variable modeIn;
		public Variable modeOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// modeIn must unbox as an Int32 before it becomes a UserAuthorization value. result
			// keeps the operation object for later blocks to read.
			this.result.Value = Application.RequestUserAuthorization ((UserAuthorization)(System.Int32)modeIn.Value);
			
			this.modeOut.Value = this.modeIn.Value;
			
			base.ActivateTrigger ();
			base.ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
