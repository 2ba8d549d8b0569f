/*
 * Supplies the static Camera.current to the current variable through the get-value handler its
 * attribute names.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return current (Camera) property of Camera"), VisualLogicBlock("current", "UnityEngine/Camera", ParentName = "Camera Get")]
public class CameracurrentGet : LogicBlock
{
    [ParameterEvents(OnGetValueDelegate = "currentOut_onGetValue")]
    public Variable current;

    public void currentOut_onGetValue(VariableEventArgs args)
    {
        // Camera.current is only set while a camera is rendering, so outside rendering callbacks
        // this hands out null.
        args.variableValue = Camera.current;
    }
}
}
