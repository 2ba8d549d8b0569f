/*
 * Loads every asset at a Resources path that matches a given type, through Resources.LoadAll(path,
 * type), and passes the resulting array to result. Both inputs are echoed unchanged to their
 * outputs. All outputs are written before ActivateTrigger() and then ActivateCustomTriggers() run.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("LoadAll", "UnityEngine/Resources",ParentName=("Resources Do") )]
	[VisualLogicBlockDescriptionAttribute("Resources.LoadAll()\r\n\r\nInput parameters:\r\n - path (String)\r\n - systemTypeInstance (Type)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - systemTypeInstance (Type)\r\n - result (Object[])\r\n")]
	public class ResourcesLoadAllDo : LogicBlock
	{

		public Variable pathIn; 
		public Variable pathOut; 

		public Variable systemTypeInstanceIn; 
		public Variable systemTypeInstanceOut; 

		public Variable result; 




		public ResourcesLoadAllDo ()
		{
		}


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In ()
		{
											// Argument order here is path then type, the reverse
											// of the GetBuiltinResource block. A wrong-typed input
											// throws InvalidCastException before result is
											// written.
											result.Value = UnityEngine.Resources.LoadAll( (System.String) pathIn.Value, (System.Type) systemTypeInstanceIn.Value);

			
			pathOut.Value = pathIn.Value;

			
			systemTypeInstanceOut.Value = systemTypeInstanceIn.Value;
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
