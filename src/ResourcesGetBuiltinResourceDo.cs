/*
 * Loads one built-in engine resource by type and path through Resources.GetBuiltinResource as a
 * graph block. In casts both inputs, writes the loaded object to result and echoes the inputs
 * unchanged to their outputs. It then calls ActivateTrigger() and ActivateCustomTriggers(), in
 * that order.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetBuiltinResource", "UnityEngine/Resources",ParentName=("Resources Do") )]
	[VisualLogicBlockDescriptionAttribute("Resources.GetBuiltinResource()\r\n\r\nInput parameters:\r\n - type (Type)\r\n - path (String)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - path (String)\r\n - result (UnityEngine.Object)\r\n")]
	public class ResourcesGetBuiltinResourceDo : LogicBlock
	{

		public Variable typeIn; 
		public Variable typeOut; 

		public Variable pathIn; 
		public Variable pathOut; 

		public Variable result; 




		public ResourcesGetBuiltinResourceDo ()
		{
		}


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In ()
		{
											// A wrong-typed input makes its cast throw
											// InvalidCastException here, so In exits before any
											// output is written or any trigger is activated.
											result.Value = UnityEngine.Resources.GetBuiltinResource( (System.Type) typeIn.Value,  (System.String) pathIn.Value);

			
			typeOut.Value = typeIn.Value;

			
			pathOut.Value = pathIn.Value;
ActivateTrigger();

			ActivateCustomTriggers();
		}
		//<summary> 
		// Write "return true;" in this function to enable the custom defined output triggers.
		//</summary> 
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}

	}
}
