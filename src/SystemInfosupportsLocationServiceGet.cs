/*
 * Makes SystemInfo.supportsLocationService readable as a Boolean output; the block has no entry
 * trigger and fires nothing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return supportsLocationService (Boolean) property of SystemInfo")]
	[VisualLogicBlock(
		"supportsLocationService",
		"UnityEngine/SystemInfo",
		ParentName = "SystemInfo Get"
	)]
	public class SystemInfosupportsLocationServiceGet : LogicBlock 
	{
		[ParameterEvents(OnGetValueDelegate="supportsLocationServiceOut_onGetValue")]
		public Variable supportsLocationService;

		/// <summary>
		/// Fills the read in progress from a fresh SystemInfo query, so nothing is cached.
		/// </summary>
		public void supportsLocationServiceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.supportsLocationService;		
		}

	}

}
