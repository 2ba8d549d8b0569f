/*
 * Exposes SystemInfo.deviceType as an output with no entry trigger; the value is fetched whenever
 * the deviceType variable is read.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return deviceType (DeviceType) property of SystemInfo")]
	[VisualLogicBlock(
		"deviceType",
		"UnityEngine/SystemInfo",
		ParentName = "SystemInfo Get"
	)]
	public class SystemInfodeviceTypeGet : LogicBlock 
	{
		[ParameterEvents(OnGetValueDelegate="deviceTypeOut_onGetValue")]
		public Variable deviceType;

		/// <summary>
		/// Queries Unity each time it runs, so no value is cached.
		/// </summary>
		public void deviceTypeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.deviceType;		
		}

	}

}
