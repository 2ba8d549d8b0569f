/*
 * Exposes the boolean softVegetation as an output. Each call of the getter delegate reads
 * QualitySettings directly, so the value reflects the current state rather than a stored copy.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return softVegetation (Boolean) property of QualitySettings")]
	[VisualLogicBlock("softVegetation", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingssoftVegetationGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "softVegetationOut_onGetValue")]
		public Variable softVegetation;
		
		public QualitySettingssoftVegetationGet() {}

		/// <summary>
		/// Linked by the method-name string in the attribute, so the two must stay identical.
		/// </summary>
		public void softVegetationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.softVegetation;
		}
	}
}
