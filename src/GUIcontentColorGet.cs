/*
 * Reports GUI.contentColor through the contentColor port. The attribute routes reads to
 * contentColorOut_onGetValue, which writes the current value into args.variableValue each time it
 * runs.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return contentColor (Color) property of GUI")]
    [VisualLogicBlock("contentColor", "UnityEngine/GUI", ParentName="GUI Get")]
    public class GUIcontentColorGet: LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "contentColorOut_onGetValue")]
        public Variable contentColor;

		public GUIcontentColorGet()
		{
		}

		public void contentColorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUI.contentColor;
		}
	}
}
