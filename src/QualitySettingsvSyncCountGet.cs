/*
 * Outputs the current vSyncCount integer. The value is fetched from QualitySettings each time the
 * delegate runs, and the block caches nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return vSyncCount (Int32) property of QualitySettings")]
	[VisualLogicBlock("vSyncCount", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsvSyncCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "vSyncCountOut_onGetValue")]
		public Variable vSyncCount;
		
		public QualitySettingsvSyncCountGet() {}

		/// <summary>
		/// Bound by name through the attribute string, so renaming this method requires updating
		/// that string.
		/// </summary>
		public void vSyncCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.vSyncCount;
		}
	}
}
