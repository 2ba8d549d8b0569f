/*
 * Outputs the current float lodBias. The getter delegate reads QualitySettings.lodBias fresh every
 * time it is invoked, and no value is held by the block.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return lodBias (Single) property of QualitySettings")]
	[VisualLogicBlock("lodBias", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingslodBiasGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "lodBiasOut_onGetValue")]
		public Variable lodBias;
		
		public QualitySettingslodBiasGet() {}

		/// <summary>
		/// Bound through the attribute's method-name string, so both must change together.
		/// </summary>
		public void lodBiasOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.lodBias;
		}
	}
}
