/*
 * Sets Camera.fov. In stores fovIn on a live camera, passes the camera on through CameraOut and
 * fires the unnamed trigger. Otherwise errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("fov", "UnityEngine/Camera", ParentName = "Camera Set"), VisualLogicBlockDescription("Sets fov (Single) property of Camera")]
public class CamerafovSet : LogicBlock
{
    public Variable CameraIn;
    public Variable fovIn;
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
            // The cast unboxes, so fovIn must be a boxed float. An int or double in the variable
            // throws here and leaves the camera unchanged.
            camera.fov = (float)this.fovIn.Value;
            this.CameraOut.Value = camera;
            this.ActivateTrigger();
        }
    }
}
}
