/*
 * Makes SystemInfo.supportsGyroscope readable as a Boolean output, filled on each read of the
 * supportsGyroscope variable.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return supportsGyroscope (Boolean) property of SystemInfo")]
	[VisualLogicBlock(
		"supportsGyroscope",
		"UnityEngine/SystemInfo",
		ParentName = "SystemInfo Get"
	)]
	public class SystemInfosupportsGyroscopeGet : LogicBlock 
	{
		[ParameterEvents(OnGetValueDelegate="supportsGyroscopeOut_onGetValue")]
		public Variable supportsGyroscope;

		/// <summary>
		/// Sets the value for the read in progress from a fresh SystemInfo query.
		/// </summary>
		public void supportsGyroscopeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.supportsGyroscope;		
		}

	}

}
