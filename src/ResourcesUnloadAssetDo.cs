/*
 * Unloads a single asset through Resources.UnloadAsset and passes the same reference on through
 * assetToUnloadOut, then calls ActivateTrigger() and ActivateCustomTriggers(). No result is
 * produced because the call returns nothing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("UnloadAsset", "UnityEngine/Resources",ParentName=("Resources Do") )]
	[VisualLogicBlockDescriptionAttribute("Resources.UnloadAsset()\r\n\r\nInput parameters:\r\n - assetToUnload (Object)\r\n\r\nOutput parameters:\r\n - assetToUnload (UnityEngine.Object)\r\n")]
	public class ResourcesUnloadAssetDo : LogicBlock
	{

		public Variable assetToUnloadIn; 
		public Variable assetToUnloadOut; 




		public ResourcesUnloadAssetDo ()
		{
		}


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");

		}

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.Resources.UnloadAsset( (UnityEngine.Object) assetToUnloadIn.Value);

			
			// The output is written after the unload call, so it carries the very reference that
			// was just handed to UnloadAsset.
			assetToUnloadOut.Value = assetToUnloadIn.Value;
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
