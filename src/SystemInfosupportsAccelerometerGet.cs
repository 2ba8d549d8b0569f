/*
 * Makes SystemInfo.supportsAccelerometer readable as a Boolean output, with no entry trigger or
 * outputs to fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return supportsAccelerometer (Boolean) property of SystemInfo")]
	[VisualLogicBlock(
		"supportsAccelerometer",
		"UnityEngine/SystemInfo",
		ParentName = "SystemInfo Get"
	)]
	public class SystemInfosupportsAccelerometerGet : LogicBlock 
	{
		/// <summary>
		/// The string names the handler method below, so the two must be renamed together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="supportsAccelerometerOut_onGetValue")]
		public Variable supportsAccelerometer;

		public void supportsAccelerometerOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.supportsAccelerometer;		
		}

	}

}
