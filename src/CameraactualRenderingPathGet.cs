/*
 * Reads Camera.actualRenderingPath. In passes a live camera's value to actualrenderingpathOut and
 * fires the unnamed trigger, or writes errorMessage and fires Error when the input is not a live
 * Camera.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return actualRenderingPath (RenderingPath) property of Camera"), VisualLogicBlock("actualRenderingPath", "UnityEngine/Camera", ParentName = "Camera Get")]
public class CameraactualRenderingPathGet : LogicBlock
{
    public Variable CameraIn;
    public Variable actualrenderingpathOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        bool flag = true;
        Camera camera = this.CameraIn.Value as Camera;
        // Camera's != uses Unity's null check, so flag2 is false for a null, destroyed or
        // non-Camera input. Comparing it with flag (true) picks the branch.
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.actualrenderingpathOut.Value = camera.actualRenderingPath;
            this.ActivateTrigger();
        }
    }
}
}
