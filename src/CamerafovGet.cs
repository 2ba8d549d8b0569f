/*
 * Reads Camera.fov. In writes a live camera's value to fovOut and fires the unnamed trigger. When
 * the input is null, destroyed or not a Camera, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("fov", "UnityEngine/Camera", ParentName = "Camera Get"), VisualLogicBlockDescription("Return fov (Single) property of Camera")]
public class CamerafovGet : LogicBlock
{
    public Variable CameraIn;
    public Variable fovOut;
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
        // `as` returns null rather than throwing when CameraIn holds another type.
        Camera camera = this.CameraIn.Value as Camera;
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.fovOut.Value = camera.fov;
            this.ActivateTrigger();
        }
    }
}
}
