/*
 * Provides the current blendWeights enumeration value as an output. The value is fetched from
 * QualitySettings whenever the delegate runs, and the block stores nothing.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return blendWeights (BlendWeights) property of QualitySettings")]
	[VisualLogicBlock("blendWeights", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsblendWeightsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "blendWeightsOut_onGetValue")]
		public Variable blendWeights;
		
		public QualitySettingsblendWeightsGet() {}

		/// <summary>
		/// Referenced by its name string in the attribute above, so that string must stay in sync
		/// with this method name.
		/// </summary>
		public void blendWeightsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.blendWeights;
		}
	}
}
