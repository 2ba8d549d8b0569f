/*
 * Makes masterTextureLimit readable as an integer output. Each call of the getter delegate queries
 * QualitySettings directly, so the output tracks changes made elsewhere in the graph.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return masterTextureLimit (Int32) property of QualitySettings")]
	[VisualLogicBlock("masterTextureLimit", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsmasterTextureLimitGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "masterTextureLimitOut_onGetValue")]
		public Variable masterTextureLimit;
		
		public QualitySettingsmasterTextureLimitGet() {}

		/// <summary>
		/// Hooked up by the OnGetValueDelegate string, so keep this method name identical to it.
		/// </summary>
		public void masterTextureLimitOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.masterTextureLimit;
		}
	}
}
