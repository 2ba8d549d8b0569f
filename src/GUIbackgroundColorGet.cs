/*
 * Exposes GUI.backgroundColor as a readable port and has no entry trigger. The ParameterEvents
 * attribute names the handler, which fills args.variableValue with the current color.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return backgroundColor (Color) property of GUI")]
    [VisualLogicBlock("backgroundColor", "UnityEngine/GUI", ParentName="GUI Get")]
    public class GUIbackgroundColorGet: LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "backgroundColorOut_onGetValue")]
        public Variable backgroundColor;

		public GUIbackgroundColorGet()
		{
		}

		public void backgroundColorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUI.backgroundColor;
		}
	}
}
