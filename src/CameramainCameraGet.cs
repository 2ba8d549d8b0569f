/*
 * Supplies the static Camera.mainCamera to the mainCamera variable through the get-value handler
 * named in its ParameterEvents attribute. The block has no inputs or triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("mainCamera", "UnityEngine/Camera", ParentName = "Camera Get"), VisualLogicBlockDescription("Return mainCamera (Camera) property of Camera")]
public class CameramainCameraGet : LogicBlock
{
    [ParameterEvents(OnGetValueDelegate = "mainCameraOut_onGetValue")]
    public Variable mainCamera;

    public void mainCameraOut_onGetValue(VariableEventArgs args)
    {
        args.variableValue = Camera.mainCamera;
    }
}
}
