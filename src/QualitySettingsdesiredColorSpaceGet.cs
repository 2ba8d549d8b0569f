/*
 * Exposes the desired color space from QualitySettings as an output. The value is read on each
 * delegate call rather than cached, so it always shows the current setting.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return desiredColorSpace (ColorSpace) property of QualitySettings")]
	[VisualLogicBlock("desiredColorSpace", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsdesiredColorSpaceGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "desiredColorSpaceOut_onGetValue")]
		public Variable desiredColorSpace;
		
		public QualitySettingsdesiredColorSpaceGet() {}

		/// <summary>
		/// The attribute names this method as a string, so a rename here must be mirrored there.
		/// </summary>
		public void desiredColorSpaceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.desiredColorSpace;
		}
	}
}
