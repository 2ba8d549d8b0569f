/*
 * Sets Camera.near. In writes nearIn into a live camera, hands that camera on through CameraOut
 * and fires the unnamed trigger. A missing camera sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("near", "UnityEngine/Camera", ParentName = "Camera Set"), VisualLogicBlockDescription("Sets near (Single) property of Camera")]
public class CameranearSet : LogicBlock
{
    public Variable CameraIn;
    public Variable nearIn;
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
            // nearIn must hold a boxed float for this unboxing cast. A null or another numeric
            // type throws before CameraOut is written.
            camera.near = (float)this.nearIn.Value;
            this.CameraOut.Value = camera;
            this.ActivateTrigger();
        }
    }
}
}
