/*
 * Reads Camera.renderingPath. In writes a live camera's configured path, boxed as a RenderingPath,
 * to renderingpathOut and fires the unnamed trigger. A null, destroyed or non-Camera input sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return renderingPath (RenderingPath) property of Camera"), VisualLogicBlock("renderingPath", "UnityEngine/Camera", ParentName = "Camera Get")]
public class CamerarenderingPathGet : LogicBlock
{
    public Variable CameraIn;
    public Variable renderingpathOut;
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
        // flag2 relies on Unity's != overload, which also treats destroyed cameras as null.
        bool flag2 = camera != null;
        if (flag2 != flag)
        {
            this.errorMessage.Value = "Camera is NULL";
            this.ActivateTrigger("Error");
        }
        else if (flag2 == flag)
        {
            this.renderingpathOut.Value = camera.renderingPath;
            this.ActivateTrigger();
        }
    }
}
}
