/*
 * Reads Camera.farClipPlane. In writes a live camera's far clipping distance to farclipplaneOut
 * and fires the unnamed trigger, while a null, destroyed or non-Camera input writes errorMessage
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("farClipPlane", "UnityEngine/Camera", ParentName = "Camera Get"), VisualLogicBlockDescription("Return farClipPlane (Single) property of Camera")]
public class CamerafarClipPlaneGet : LogicBlock
{
    public Variable CameraIn;
    public Variable farclipplaneOut;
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
        // Unity's overloaded != treats a destroyed Camera as null, so flag2 is true only for a
        // usable camera.
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.farclipplaneOut.Value = camera.farClipPlane;
            this.ActivateTrigger();
        }
    }
}
}
