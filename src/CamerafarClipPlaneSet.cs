/*
 * Sets Camera.farClipPlane. In assigns farClipPlaneIn to a live camera, passes the camera on
 * through CameraOut and fires the unnamed trigger. Otherwise it writes errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets farClipPlane (Single) property of Camera"), VisualLogicBlock("farClipPlane", "UnityEngine/Camera", ParentName = "Camera Set")]
public class CamerafarClipPlaneSet : LogicBlock
{
    public Variable CameraIn;
    public Variable farClipPlaneIn;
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
            // Unboxing requires farClipPlaneIn to hold a float. A boxed double or int throws
            // before the camera or CameraOut change.
            camera.farClipPlane = (float)this.farClipPlaneIn.Value;
            this.CameraOut.Value = camera;
            this.ActivateTrigger();
        }
    }
}
}
