/*
 * Exposes the array of quality level names as an output. The value comes straight from
 * QualitySettings.names each time the delegate runs, and nothing is stored on the block.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return names (String[]) property of QualitySettings")]
	[VisualLogicBlock("names", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsnamesGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "namesOut_onGetValue")]
		public Variable names;
		
		public QualitySettingsnamesGet() {}

		/// <summary>
		/// Linked by its name string in the attribute, so renaming this method requires editing
		/// that string too.
		/// </summary>
		public void namesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.QualitySettings.names;
		}
	}
}
