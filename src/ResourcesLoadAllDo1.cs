/*
 * Calls the untyped Resources.LoadAll(path) overload and puts the returned Object array in result
 * while echoing the path to pathOut. Both values are set before ActivateTrigger() and
 * ActivateCustomTriggers() run.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("LoadAll", "UnityEngine/Resources",ParentName=("Resources Do") )]
	[VisualLogicBlockDescriptionAttribute("Resources.LoadAll()\r\n\r\nInput parameters:\r\n - path (String)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - result (Object[])\r\n")]
	public class ResourcesLoadAllDo1 : LogicBlock
	{

		public Variable pathIn; 
		public Variable pathOut; 

		public Variable result; 




		public ResourcesLoadAllDo1 ()
		{
		}


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In ()
		{
											// A non-string pathIn throws InvalidCastException
											// here, so no trigger is activated.
											result.Value = UnityEngine.Resources.LoadAll( (System.String) pathIn.Value);

			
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
