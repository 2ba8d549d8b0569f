/*
 * Exposes the two-argument Camera.BroadcastMessage as a graph block. In() takes the Camera from
 * CameraIn. Without one, it writes errorMessage and fires "Error". Otherwise it broadcasts
 * methodNameIn with the SendMessageOptions from optionsIn, echoes both inputs to their outputs,
 * puts the camera in result and fires the parameterless trigger. OnInitializeDefaultData registers
 * the "Exit" and "Error" triggers.
 */
using System;

using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Camera.BroadcastMessage()\r\n" +
         "\r\n" +
         "Input parameters:\r\n" +
         " - Camera Instance (Camera)\r\n" +
         " - methodName (String)\r\n" +
         " - options (SendMessageOptions)\r\n" +
         "\r\n" +
         "Output parameters:\r\n" +
         " - methodName (String)\r\n" +
         " - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [System.Obsolete]
    public class CameraBroadcastMessageDo3 : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable optionsIn;
        public Variable optionsOut;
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
            // A null input, a non-Camera value and a destroyed Camera all make hasCamera false,
            // through `as` and Unity's overloaded !=.
            Camera camera = CameraIn.Value as Camera;
            bool hasCamera = (camera != null);
            if ((hasCamera == false))
            {
                errorMessage.Value = "Camera Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                if ((hasCamera == expected))
                {
                    // optionsIn must hold a boxed SendMessageOptions. Unboxing null throws
                    // NullReferenceException and another type throws InvalidCastException, in both
                    // cases before any output is set.
                    camera.BroadcastMessage(((string)(methodNameIn.Value)), ((SendMessageOptions)(optionsIn.Value)));
                    methodNameOut.Value = methodNameIn.Value;
                    optionsOut.Value = optionsIn.Value;
                    // Every output is written before the trigger, so each is already filled when
                    // it fires.
                    result.Value = camera;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
