/*
 * Reads GUI.changed on demand. The attribute names changedOut_onGetValue as the value handler,
 * which copies the current flag into args.variableValue, and the block registers no triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return changed (Boolean) property of GUI")]
    [VisualLogicBlock("changed", "UnityEngine/GUI", ParentName="GUI Get")]
    public class GUIchangedGet: LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "changedOut_onGetValue")]
        public Variable changed;

		public GUIchangedGet()
		{
		}

		public void changedOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUI.changed;
		}
	}
}
