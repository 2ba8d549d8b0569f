/*
 * Provides GUI.color as an output port. Its value comes from colorOut_onGetValue, which the
 * ParameterEvents attribute names, rather than being stored by the block.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return color (Color) property of GUI")]
    [VisualLogicBlock("color", "UnityEngine/GUI", ParentName="GUI Get")]
    public class GUIcolorGet: LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "colorOut_onGetValue")]
        public Variable color;

		public GUIcolorGet()
		{
		}

		public void colorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUI.color;
		}
	}
}
