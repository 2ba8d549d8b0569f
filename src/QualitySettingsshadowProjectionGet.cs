/*
 * Provides the shadowProjection enumeration as an output. The getter delegate reads the global
 * setting on every call, and the block has no state of its own.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return shadowProjection (ShadowProjection) property of QualitySettings")]
	[VisualLogicBlock("shadowProjection", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsshadowProjectionGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "shadowProjectionOut_onGetValue")]
		public Variable shadowProjection;
		
		public QualitySettingsshadowProjectionGet() {}

		/// <summary>
		/// Hooked up through the delegate-name string in the attribute, so keep this method name
		/// matching it.
		/// </summary>
		public void shadowProjectionOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.shadowProjection;
		}
	}
}
