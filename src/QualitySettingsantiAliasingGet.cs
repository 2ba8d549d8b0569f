/*
 * Makes the current antiAliasing integer available as an output. The getter delegate reads
 * QualitySettings directly on every request and keeps no copy.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return antiAliasing (Int32) property of QualitySettings")]
	[VisualLogicBlock("antiAliasing", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsantiAliasingGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "antiAliasingOut_onGetValue")]
		public Variable antiAliasing;
		
		public QualitySettingsantiAliasingGet() {}

		/// <summary>
		/// Linked by the delegate name in the attribute, so renaming this method requires updating
		/// that string too.
		/// </summary>
		public void antiAliasingOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.antiAliasing;
		}
	}
}
