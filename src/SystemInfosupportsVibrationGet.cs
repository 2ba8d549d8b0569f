/*
 * Makes SystemInfo.supportsVibration readable as a Boolean output, filled on each read of the
 * supportsVibration variable.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return supportsVibration (Boolean) property of SystemInfo")]
	[VisualLogicBlock(
		"supportsVibration",
		"UnityEngine/SystemInfo",
		ParentName = "SystemInfo Get"
	)]
	public class SystemInfosupportsVibrationGet : LogicBlock 
	{
		[ParameterEvents(OnGetValueDelegate="supportsVibrationOut_onGetValue")]
		public Variable supportsVibration;

		/// <summary>
		/// The handler is tied to the field by the string in the attribute above.
		/// </summary>
		public void supportsVibrationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = SystemInfo.supportsVibration;		
		}

	}

}
