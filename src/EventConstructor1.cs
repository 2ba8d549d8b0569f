/*
 * Builds a new UnityEngine Event from an existing one passed in on otherIn, and forwards that
 * input unchanged on otherOut. The whole sequence is wrapped in a catch-all. A failed cast or a
 * failing constructor therefore routes to the Error trigger with a fixed message.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Event Constructor
    /// 
    /// Input parameters:
    /// - other (Event)
    /// 
    /// Output parameters:
    /// - other (Event)
    /// - result (Instance of Event)
    /// - errorMessage (String)
    /// </summary>
    [VisualLogicBlockAttribute("Instance", "UnityEngine/Event", ParentName = "Event Create")]
    [VisualLogicBlockDescriptionAttribute("Event Constructor\r\n\r\nInput parameters:\r\n - other (Event)\r\n\r\nOutput parameters:\r\n - other (Event)\r\n - result (Instance of Event)\r\n - errorMessage (String)\r\n")]
    public class EventConstructor1 : LogicBlock
    {
        // Define inputs and outputs
        public Variable otherIn;
        public Variable otherOut;
        public Variable result;
        public Variable errorMessage;

        public EventConstructor1()
        {
        }
        public override void OnInitializeDefaultData()
        {
            //Output Trigger Registrations
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            try
            {
                // This is a reference cast. A value that is not an Event throws
                // InvalidCastException, and the catch turns that into the Error path.
                result.Value = new Event((Event) otherIn.Value);
                // The pass-through runs only after construction succeeds, so on the Error path
                // otherOut is left as it was.
                otherOut.Value = otherIn.Value;

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
