/*
 * Sets Camera.nearClipPlane. In assigns nearClipPlaneIn to a live camera, forwards the camera on
 * CameraOut and fires the unnamed trigger. A missing camera writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets nearClipPlane (Single) property of Camera"), VisualLogicBlock("nearClipPlane", "UnityEngine/Camera", ParentName = "Camera Set")]
public class CameranearClipPlaneSet : LogicBlock
{
    public Variable CameraIn;
    public Variable nearClipPlaneIn;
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
            // Unboxing needs a float in nearClipPlaneIn. A boxed int or double throws and leaves
            // the camera, CameraOut and the triggers untouched.
            camera.nearClipPlane = (float)this.nearClipPlaneIn.Value;
            // CameraOut is set only after the assignment succeeds.
            this.CameraOut.Value = camera;
            this.ActivateTrigger();
        }
    }
}
}
