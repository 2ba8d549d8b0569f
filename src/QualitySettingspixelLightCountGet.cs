/*
 * Makes pixelLightCount available as an integer output. Each time the delegate runs, it reads the
 * global setting, and the block keeps no state.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return pixelLightCount (Int32) property of QualitySettings")]
	[VisualLogicBlock("pixelLightCount", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingspixelLightCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "pixelLightCountOut_onGetValue")]
		public Variable pixelLightCount;
		
		public QualitySettingspixelLightCountGet() {}

		/// <summary>
		/// Bound via the OnGetValueDelegate string, so that string must track this method's name.
		/// </summary>
		public void pixelLightCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.pixelLightCount;
		}
	}
}
