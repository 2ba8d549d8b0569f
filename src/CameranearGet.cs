/*
 * Reads Camera.near. In copies a live camera's value to nearOut and fires the unnamed trigger. A
 * null, destroyed or non-Camera input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return near (Single) property of Camera"), VisualLogicBlock("near", "UnityEngine/Camera", ParentName = "Camera Get")]
public class CameranearGet : LogicBlock
{
    public Variable CameraIn;
    public Variable nearOut;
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
        // Any non-Camera value in CameraIn also becomes null through `as`, and is reported as a
        // null camera.
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.nearOut.Value = camera.near;
            this.ActivateTrigger();
        }
    }
}
}
