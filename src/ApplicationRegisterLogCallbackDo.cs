/*
 * Registers the delegate in handlerIn as the log handler through Application.RegisterLogCallback.
 * It echoes the same delegate to handlerOut and then activates the plain trigger and the custom
 * triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Application.RegisterLogCallback()\r\n\r\nInput parameters:\r\n - handler (LogCallback)\r\n\r\nOutput parameters:\r\n - handler (LogCallback)\r\n")]
	[VisualLogicBlock("RegisterLogCallback", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationRegisterLogCallbackDo : LogicBlock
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
			// handlerIn must hold an Application.LogCallback or null. A delegate of any other type
			// throws InvalidCastException.
			Application.RegisterLogCallback ((Application.LogCallback)handlerIn.Value);
			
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
