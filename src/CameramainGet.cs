/*
 * Supplies the static Camera.main to the main variable through the get-value handler its attribute
 * names.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("main", "UnityEngine/Camera", ParentName = "Camera Get"), VisualLogicBlockDescription("Return main (Camera) property of Camera")]
public class CameramainGet : LogicBlock
{
    [ParameterEvents(OnGetValueDelegate = "mainOut_onGetValue")]
    public Variable main;

    public void mainOut_onGetValue(VariableEventArgs args)
    {
        // Camera.main is null when no enabled camera is tagged MainCamera, and that null is handed
        // out unchanged.
        args.variableValue = Camera.main;
    }
}
}
