/*
 * Exposes the active color space as an output with no stored state; each time the getter delegate
 * runs, it reads QualitySettings.activeColorSpace at that moment.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return activeColorSpace (ColorSpace) property of QualitySettings")]
	[VisualLogicBlock("activeColorSpace", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsactiveColorSpaceGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "activeColorSpaceOut_onGetValue")]
		public Variable activeColorSpace;
		
		public QualitySettingsactiveColorSpaceGet() {}

		/// <summary>
		/// The attribute above binds this method by its name string, so renaming it without editing
		/// that string unhooks the getter.
		/// </summary>
		public void activeColorSpaceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.activeColorSpace;
		}
	}
}
