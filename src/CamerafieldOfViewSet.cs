/*
 * Sets Camera.fieldOfView. In writes fieldOfViewIn into a live camera, forwards the camera on
 * CameraOut and fires the unnamed trigger. A missing camera sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("fieldOfView", "UnityEngine/Camera", ParentName = "Camera Set"), VisualLogicBlockDescription("Sets fieldOfView (Single) property of Camera")]
public class CamerafieldOfViewSet : LogicBlock
{
    public Variable CameraIn;
    public Variable fieldOfViewIn;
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
            // fieldOfViewIn must hold a boxed float. Anything else, null included, makes the
            // unboxing cast throw, so neither output nor trigger is set.
            camera.fieldOfView = (float)this.fieldOfViewIn.Value;
            this.CameraOut.Value = camera;
            this.ActivateTrigger();
        }
    }
}
}
