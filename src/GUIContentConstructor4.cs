/*
 * Builds a Unity GUIContent from a text string and a tooltip string when In fires, and stores it
 * in result. Both strings are passed through to textOut and tooltipOut. OnInitializeDefaultData
 * registers the Exit and Error triggers that In uses, and any exception in the try body reports a
 * fixed message on Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n" +
		                         " - text (String)\r\n" +
		                         " - tooltip (String)\r\n" +
		                         "\r\nOutput parameters:\r\n" +
		                         " - text (String)\r\n" +
		                         " - tooltip (String)\r\n" +
		                         " - result (Instance of GUIContent)\r\n" +
		                         " - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName="GUIContent Create")]
    public class GUIContentConstructor4 : LogicBlock
    {
        public Variable textIn;

        public Variable textOut;

        /// <summary>
        /// Holds a string or null; a value of another type fails the cast in In and routes to
        /// Error.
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
                // Both casts happen before any output is written, so a failed cast leaves the
                // echoed outputs untouched.
                this.result.Value = (new GUIContent(((string)(this.textIn.Value)), ((string)(this.tooltipIn.Value))));
                this.textOut.Value = this.textIn.Value;
                this.tooltipOut.Value = this.tooltipIn.Value;
                this.ActivateTrigger();
            }
            catch
            {
                // Any exception in the try body, wherever it was raised, produces this same
                // message.
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
        }
    }
}
