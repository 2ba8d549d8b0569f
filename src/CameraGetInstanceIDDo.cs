/*
 * Reads Camera.GetInstanceID() into result. A null, non-Camera or destroyed input instead sets
 * errorMessage to "Camera Instance is NULL" and fires "Error". Success fires the parameterless
 * trigger and leaves errorMessage as it was.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Camera.GetInstanceID()\r\n" +
         "\r\n" +
         "Input parameters:\r\n" +
         " - Camera Instance (Camera)\r\n" +
         "\r\n" +
         "Output parameters:\r\n" +
         " - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [System.Obsolete]
    public class CameraGetInstanceIDDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTriggerAttribute]
        public void In()
        {
            bool expected = true;
            // `as` and Unity's overloaded != fold a missing value, a wrong type and a destroyed
            // Camera into the same false.
            Camera camera = CameraIn.Value as Camera;
            bool hasCamera = (camera != null);
            if ((hasCamera == false))
            {
                errorMessage.Value = "Camera Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // This branch is reached only with a camera present, and expected is true, so the
                // test always passes.
                if ((hasCamera == expected))
                {
                    // GetInstanceID is inherited from UnityEngine.Object, so no cast is needed.
                    // The int is boxed into result.
                    result.Value = camera.GetInstanceID();
                    this.ActivateTrigger();
                }
            }
        }
    }
}
