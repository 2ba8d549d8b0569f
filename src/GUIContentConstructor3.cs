/*
 * Builds a Unity GUIContent from a text string and a Texture when the In entry fires, and writes
 * it to result. Both inputs are echoed to their outputs. OnInitializeDefaultData registers the
 * Exit and Error triggers that In later fires, and any exception during construction ends on
 * Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName="GUIContent Create")]
    [VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n" +
		                         " - text (String)\r\n" +
		                         " - image (Texture)\r\n" +
		                         "\r\nOutput parameters:\r\n" +
		                         " - text (String)\r\n" +
		                         " - image (Texture)\r\n" +
		                         " - result (Instance of GUIContent)\r\n" +
		                         " - errorMessage (String)\r\n")]
    public class GUIContentConstructor3 : LogicBlock
    {
        /// <summary>
        /// Must hold a string or null, since any other type makes the cast in In throw and take the
        /// Error path.
        /// </summary>
        public Variable textIn;

        public Variable textOut;

        public Variable imageIn;

        public Variable imageOut;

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
                // The construction runs first, so if a cast fails, textOut and imageOut keep
                // whatever they held from earlier runs.
                this.result.Value = (new GUIContent(((string)(this.textIn.Value)), ((Texture)(this.imageIn.Value))));
                this.textOut.Value = this.textIn.Value;
                this.imageOut.Value = this.imageIn.Value;
                this.ActivateTrigger();
            }
            catch
            {
                // Every exception in the try body lands here, whatever its cause, and only this
                // fixed text is reported.
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
        }
    }
}
