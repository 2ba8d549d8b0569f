/*
 * Calls a named function outside the player through Application.ExternalCall, passing argsIn as
 * the argument array. It then echoes the name and the array to the outputs and activates the plain
 * and custom triggers, in that order.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ExternalCall", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription("Application.ExternalCall()\r\n\r\nInput parameters:\r\n - functionName (String)\r\n - args (Object[])\r\n\r\nOutput parameters:\r\n - functionName (String)\r\n - args (Object[])\r\n")]
	public class ApplicationExternalCallDo : LogicBlock
	{
		public Variable functionNameIn;
		public Variable functionNameOut;
		public Variable argsIn;
		public Variable argsOut;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// argsIn must hold an object[] or null. argsOut then receives the same array
			// reference, not a copy.
			Application.ExternalCall ((System.String)functionNameIn.Value, (System.Object[])argsIn.Value);
			
			this.functionNameOut.Value = this.functionNameIn.Value;
			this.argsOut.Value = this.argsIn.Value;
			
			base.ActivateTrigger ();
			base.ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
