/*
 * Exposes Camera.BroadcastMessage as a graph block. In() takes the Camera from CameraIn. Without
 * one, it writes errorMessage and fires "Error". Otherwise it broadcasts the name held in
 * methodNameIn, copies that name to methodNameOut, puts the camera itself in result and fires the
 * parameterless trigger. OnInitializeDefaultData registers the "Exit" and "Error" triggers that
 * In() uses.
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
         "\r\n" +
         "Output parameters:\r\n" +
         " - methodName (String)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [System.Obsolete]
    public class CameraBroadcastMessageDo2 : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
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
            // `as` gives null for an empty input or a non-Camera value, and Unity's overloaded !=
            // also treats a destroyed Camera as null, so all three cases take the Error path.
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
                    // The single-argument overload uses Unity's default SendMessageOptions. A
                    // non-string input throws InvalidCastException here, before any output is
                    // written or any trigger fires.
                    camera.BroadcastMessage(((string)(methodNameIn.Value)));
                    methodNameOut.Value = methodNameIn.Value;
                    result.Value = camera;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
