/*
 * Outputs the current particleRaycastBudget integer. The getter delegate reads QualitySettings on
 * every call rather than storing a value, so the result reflects any earlier Set block.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleRaycastBudget (Int32) property of QualitySettings")]
	[VisualLogicBlock("particleRaycastBudget", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsparticleRaycastBudgetGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "particleRaycastBudgetOut_onGetValue")]
		public Variable particleRaycastBudget;
		
		public QualitySettingsparticleRaycastBudgetGet() {}

		/// <summary>
		/// The attribute refers to this method by name as a string, so keep the two identical.
		/// </summary>
		public void particleRaycastBudgetOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.particleRaycastBudget;
		}
	}
}
