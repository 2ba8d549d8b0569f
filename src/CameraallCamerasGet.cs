/*
 * Supplies the static Camera.allCameras array to the allCameras variable through the get-value
 * handler named in its ParameterEvents attribute. The block has no inputs or triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("allCameras", "UnityEngine/Camera", ParentName = "Camera Get"), VisualLogicBlockDescription("Return allCameras (Camera[]) property of Camera")]
public class CameraallCamerasGet : LogicBlock
{
    [ParameterEvents(OnGetValueDelegate = "allCamerasOut_onGetValue")]
    public Variable allCameras;

    public void allCamerasOut_onGetValue(VariableEventArgs args)
    {
        args.variableValue = Camera.allCameras;
    }
}
}
