/*
 * Sets Camera.far. In writes farIn into a live camera and forwards that camera on CameraOut before
 * firing the unnamed trigger. A missing camera sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("far", "UnityEngine/Camera", ParentName = "Camera Set"), VisualLogicBlockDescription("Sets far (Single) property of Camera")]
public class CamerafarSet : LogicBlock
{
    public Variable CameraIn;
    public Variable farIn;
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
            camera.far = (float)this.farIn.Value;
            // CameraOut holds the same camera instance, so later blocks can act on it. A non-float
            // farIn would already have thrown at the line above.
            this.CameraOut.Value = camera;
            this.ActivateTrigger();
        }
    }
}
}
