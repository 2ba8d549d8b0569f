/*
 * Publishes the global anisotropic filtering mode as an output. The block holds nothing itself:
 * each call of the delegate reads the setting live, so the value reflects any earlier Set block.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return anisotropicFiltering (AnisotropicFiltering) property of QualitySettings")]
	[VisualLogicBlock("anisotropicFiltering", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsanisotropicFilteringGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "anisotropicFilteringOut_onGetValue")]
		public Variable anisotropicFiltering;
		
		public QualitySettingsanisotropicFilteringGet() {}

		/// <summary>
		/// Found through the OnGetValueDelegate string, so that string must match this method name
		/// exactly.
		/// </summary>
		public void anisotropicFilteringOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.anisotropicFiltering;
		}
	}
}
