/*
 * Exposes the current Screen.orientation as a ScreenOrientation output with no triggers. The value
 * comes from the handler the attribute names, so that method must keep the name
 * orientationOut_onGetValue.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("orientation", "UnityEngine/Screen", ParentName = "Screen Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return orientation (ScreenOrientation) property of Screen")]
    public class ScreenorientationGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEventsAttribute(OnGetValueDelegate = "orientationOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable orientation;

        public ScreenorientationGet()
        {
        }

        public void orientationOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            // The value is boxed as a ScreenOrientation, which compare blocks such as
            // ScreenOrientationCompareDo unbox to int.
            args.variableValue = UnityEngine.Screen.orientation;
        }
    }
}
