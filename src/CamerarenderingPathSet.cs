/*
 * Sets Camera.renderingPath. In casts renderingPathIn to RenderingPath, assigns it to a live
 * camera, forwards the camera on CameraOut and fires the unnamed trigger. A missing camera writes
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets renderingPath (RenderingPath) property of Camera"), VisualLogicBlock("renderingPath", "UnityEngine/Camera", ParentName = "Camera Set")]
public class CamerarenderingPathSet : LogicBlock
{
    public Variable CameraIn;
    public Variable renderingPathIn;
    public Variable CameraOut;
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
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            // Unboxing to the enum throws on null or on an unrelated type, and in that case
            // CameraOut and the triggers are left unset.
            camera.renderingPath = (RenderingPath)this.renderingPathIn.Value;
            this.CameraOut.Value = camera;
            this.ActivateTrigger();
        }
    }
}
}
