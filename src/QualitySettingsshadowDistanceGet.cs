/*
 * Outputs the float shadowDistance. The value is read from QualitySettings each time the delegate
 * runs, with nothing stored on the block between calls.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return shadowDistance (Single) property of QualitySettings")]
	[VisualLogicBlock("shadowDistance", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsshadowDistanceGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "shadowDistanceOut_onGetValue")]
		public Variable shadowDistance;
		
		public QualitySettingsshadowDistanceGet() {}

		/// <summary>
		/// The attribute locates this method by its name string, so a rename must update that
		/// string as well.
		/// </summary>
		public void shadowDistanceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.shadowDistance;
		}
	}
}
