/*
 * Starts Resources.UnloadUnusedAssets and stores the returned AsyncOperation in result before
 * calling ActivateTrigger() and then ActivateCustomTriggers(). The block takes no inputs.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("UnloadUnusedAssets", "UnityEngine/Resources",ParentName=("Resources Do") )]
	[VisualLogicBlockDescriptionAttribute("Resources.UnloadUnusedAssets()\r\n\r\nOutput parameters:\r\n - result (AsyncOperation)\r\n")]
	public class ResourcesUnloadUnusedAssetsDo : LogicBlock
	{

		public Variable result; 




		public ResourcesUnloadUnusedAssetsDo ()
		{
		}


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In ()
		{
											// The unload runs asynchronously. result is what later
											// blocks can poll for completion, since the triggers
											// are activated without waiting for it.
											result.Value = UnityEngine.Resources.UnloadUnusedAssets();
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
