/*
 * Reads GUI.skin on demand through skinOut_onGetValue, which the ParameterEvents attribute binds
 * to the skin port, and registers no triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return skin (GUISkin) property of GUI")]
    [VisualLogicBlock("skin", "UnityEngine/GUI", ParentName="GUI Get")]
    public class GUIskinGet: LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "skinOut_onGetValue")]
        public Variable skin;

		public GUIskinGet()
		{
		}

		public void skinOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GUI.skin;
		}
	}
}
