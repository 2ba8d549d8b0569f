/*
 * Exposes shadowCascades as an integer output. The getter delegate queries QualitySettings on each
 * call, so the output always reflects the present setting rather than a cached copy.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return shadowCascades (Int32) property of QualitySettings")]
	[VisualLogicBlock("shadowCascades", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsshadowCascadesGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "shadowCascadesOut_onGetValue")]
		public Variable shadowCascades;
		
		public QualitySettingsshadowCascadesGet() {}

		/// <summary>
		/// Referenced by name in the attribute above, so rename both together.
		/// </summary>
		public void shadowCascadesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.shadowCascades;
		}
	}
}
