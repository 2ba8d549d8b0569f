/*
 * Exposes maxQueuedFrames as an integer output. No value is stored: the delegate reads
 * QualitySettings on every request, so the output reflects the latest setting.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return maxQueuedFrames (Int32) property of QualitySettings")]
	[VisualLogicBlock("maxQueuedFrames", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsmaxQueuedFramesGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "maxQueuedFramesOut_onGetValue")]
		public Variable maxQueuedFrames;
		
		public QualitySettingsmaxQueuedFramesGet() {}

		/// <summary>
		/// The attribute binds this method by its name string; renaming one side alone breaks the
		/// binding.
		/// </summary>
		public void maxQueuedFramesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.maxQueuedFrames;
		}
	}
}
