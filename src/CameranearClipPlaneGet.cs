/*
 * Reads Camera.nearClipPlane. In writes a live camera's near clipping distance to nearclipplaneOut
 * and fires the unnamed trigger. A null, destroyed or non-Camera input sets errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return nearClipPlane (Single) property of Camera"), VisualLogicBlock("nearClipPlane", "UnityEngine/Camera", ParentName = "Camera Get")]
public class CameranearClipPlaneGet : LogicBlock
{
    public Variable CameraIn;
    public Variable nearclipplaneOut;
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
        // flag2 uses Unity's null check, so a camera destroyed earlier in the graph also lands on
        // Error.
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.nearclipplaneOut.Value = camera.nearClipPlane;
            this.ActivateTrigger();
        }
    }
}
}
