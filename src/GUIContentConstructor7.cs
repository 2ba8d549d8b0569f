/*
 * Creates a new Unity GUIContent from an existing GUIContent passed in srcIn when In fires. The
 * new object goes to result and the source is echoed to srcOut. OnInitializeDefaultData registers
 * the Exit and Error triggers. An exception during the cast or construction reports a fixed
 * message on Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName="GUIContent Create")]
    [VisualLogicBlockDescription("GUIContent Constructor\r\n\r\nInput parameters:\r\n" +
		                         " - src (GUIContent)\r\n" +
		                         "\r\nOutput parameters:\r\n" +
		                         " - src (GUIContent)\r\n" +
		                         " - result (Instance of GUIContent)\r\n" +
		                         " - errorMessage (String)\r\n")]
    public class GUIContentConstructor7 : LogicBlock
    {
        /// <summary>
        /// Must hold a GUIContent or null; a value of another type fails the cast and leads to
        /// Error.
        /// </summary>
        public Variable srcIn;

        public Variable srcOut;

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
                // result receives a newly constructed object, not the srcIn reference, while
                // srcOut receives the srcIn value itself.
                this.result.Value = (new GUIContent(((GUIContent)(this.srcIn.Value))));
                this.srcOut.Value = this.srcIn.Value;
                this.ActivateTrigger();
            }
            catch
            {
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
        }
    }
}
