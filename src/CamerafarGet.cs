/*
 * Reads Camera.far. In copies a live camera's value to farOut and fires the unnamed trigger, while
 * a null, destroyed or non-Camera input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return far (Single) property of Camera"), VisualLogicBlock("far", "UnityEngine/Camera", ParentName = "Camera Get")]
public class CamerafarGet : LogicBlock
{
    public Variable CameraIn;
    public Variable farOut;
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
        // The `as` cast yields null for any other type, and this check then routes that value to
        // Error.
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.farOut.Value = camera.far;
            this.ActivateTrigger();
        }
    }
}
}
