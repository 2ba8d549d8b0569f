/*
 * Reads Camera.hdr. In copies a live camera's flag, boxed as a bool, to hdrOut and fires the
 * unnamed trigger. A null, destroyed or non-Camera input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return hdr (Boolean) property of Camera"), VisualLogicBlock("hdr", "UnityEngine/Camera", ParentName = "Camera Get")]
public class CamerahdrGet : LogicBlock
{
    public Variable CameraIn;
    public Variable hdrOut;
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
        // Unity's overloaded != makes flag2 false for destroyed cameras as well as null ones.
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.hdrOut.Value = camera.hdr;
            this.ActivateTrigger();
        }
    }
}
}
