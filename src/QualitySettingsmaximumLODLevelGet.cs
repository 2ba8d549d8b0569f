/*
 * Provides maximumLODLevel as an integer output. The getter delegate reads the global value on
 * each call and caches nothing, so the output follows any change.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return maximumLODLevel (Int32) property of QualitySettings")]
	[VisualLogicBlock("maximumLODLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsmaximumLODLevelGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "maximumLODLevelOut_onGetValue")]
		public Variable maximumLODLevel;
		
		public QualitySettingsmaximumLODLevelGet() {}

		/// <summary>
		/// Found through the delegate-name string in the attribute, so that string must match this
		/// method name.
		/// </summary>
		public void maximumLODLevelOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.maximumLODLevel;
		}
	}
}
