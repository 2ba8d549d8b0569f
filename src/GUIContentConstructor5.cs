/*
 * Creates a Unity GUIContent from a Texture and a tooltip string when In fires, stores it in
 * result, and echoes both inputs to imageOut and tooltipOut. OnInitializeDefaultData registers the
 * Exit and Error triggers. Any exception thrown while building or publishing the values switches
 * to the Error trigger with a fixed message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n" +
		                         " - image (Texture)\r\n" +
		                         " - tooltip (String)\r\n" +
		                         "\r\nOutput parameters:\r\n" +
		                         " - image (Texture)\r\n" +
		                         " - tooltip (String)\r\n" +
		                         " - result (Instance of GUIContent)\r\n" +
		                         " - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName="GUIContent Create")]
    public class GUIContentConstructor5 : LogicBlock
    {
        /// <summary>
        /// Must be a Texture or null; any other object makes the cast throw and sends control to
        /// Error.
        /// </summary>
        public Variable imageIn;

        public Variable imageOut;

        public Variable tooltipIn;

        public Variable tooltipOut;

        public Variable result;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            try
            {
                // result is set before the echoes, so if the cast or constructor throws, neither
                // imageOut nor tooltipOut is written.
                this.result.Value = (new GUIContent(((Texture)(this.imageIn.Value)), ((string)(this.tooltipIn.Value))));
                this.imageOut.Value = this.imageIn.Value;
                this.tooltipOut.Value = this.tooltipIn.Value;
                this.ActivateTrigger();
            }
            catch
            {
                // The message does not say which step failed, because every exception in the try
                // body reaches this branch.
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
        }
    }
}
