/*
 * Builds a Unity GUIContent from text, image and tooltip together when In fires, and writes it to
 * result. All three inputs are passed through to matching outputs. OnInitializeDefaultData
 * registers the Exit and Error triggers. A failure anywhere in the try body writes a fixed message
 * to errorMessage and fires Error instead of the success trigger.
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
		                         " - tooltip (String)\r\n" +
		                         "\r\nOutput parameters:\r\n" +
		                         " - text (String)\r\n" +
		                         " - image (Texture)\r\n" +
		                         " - tooltip (String)\r\n" +
		                         " - result (Instance of GUIContent)\r\n" +
		                         " - errorMessage (String)\r\n")]
    public class GUIContentConstructor6 : LogicBlock
    {
        /// <summary>
        /// Expected to be a string or null; another type causes an invalid cast in In.
        /// </summary>
        public Variable textIn;

        public Variable textOut;

        public Variable imageIn;

        public Variable imageOut;

        /// <summary>
        /// Expected to be a string or null, for the same reason as textIn.
        /// </summary>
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
                // Three casts run here in argument order, text then image then tooltip. The first
                // bad one throws before result or any echo is assigned, so those outputs keep
                // their old values.
                this.result.Value = (new GUIContent(((string)(this.textIn.Value)), ((Texture)(this.imageIn.Value)), ((string)(this.tooltipIn.Value))));
                this.textOut.Value = this.textIn.Value;
                this.imageOut.Value = this.imageIn.Value;
                this.tooltipOut.Value = this.tooltipIn.Value;
                this.ActivateTrigger();
            }
            catch
            {
                // Reached for every exception in the try body, so callers see only this generic
                // text.
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
        }
    }
}
