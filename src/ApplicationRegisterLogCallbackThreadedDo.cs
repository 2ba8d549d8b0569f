/*
 * Threaded counterpart of the log-callback block. It hands the delegate in handlerIn to
 * Application.RegisterLogCallbackThreaded, copies the same delegate to handlerOut, and activates
 * the plain trigger and then the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RegisterLogCallbackThreaded", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription("Application.RegisterLogCallbackThreaded()\r\n\r\nInput parameters:\r\n - handler (LogCallback)\r\n\r\nOutput parameters:\r\n - handler (LogCallback)\r\n")]
	public class ApplicationRegisterLogCallbackThreadedDo : LogicBlock
	{
		public Variable handlerIn;
		public Variable handlerOut;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The handler is cast directly, so handlerIn must already hold an
			// Application.LogCallback or null. Other delegate types throw.
			Application.RegisterLogCallbackThreaded ((Application.LogCallback)handlerIn.Value);
			
			this.handlerOut.Value = this.handlerIn.Value;
			
			base.ActivateTrigger ();
			base.ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
