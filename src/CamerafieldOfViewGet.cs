/*
 * Reads Camera.fieldOfView. In copies a live camera's value to fieldofviewOut and fires the
 * unnamed trigger. A null, destroyed or non-Camera input instead sets errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("fieldOfView", "UnityEngine/Camera", ParentName = "Camera Get"), VisualLogicBlockDescription("Return fieldOfView (Single) property of Camera")]
public class CamerafieldOfViewGet : LogicBlock
{
    public Variable CameraIn;
    public Variable fieldofviewOut;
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
        // The else-if below tests the opposite condition, so exactly one branch runs on each call,
        // and each call fires exactly one trigger.
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.fieldofviewOut.Value = camera.fieldOfView;
            this.ActivateTrigger();
        }
    }
}
}
