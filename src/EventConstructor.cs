/*
 * Creates a new, default-constructed UnityEngine Event and hands it to the graph through result.
 * Construction runs inside a catch-all, so any exception it throws becomes the Error trigger with
 * a fixed message rather than escaping from In.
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
    /// Output parameters:
    /// - result (Instance of Event)
    /// - errorMessage (String)
    /// </summary>
    [VisualLogicBlockAttribute("Instance", "UnityEngine/Event", ParentName = "Event Create")]
    [VisualLogicBlockDescriptionAttribute("Event Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Event)\r\n - errorMessage (String)\r\n")]
    public class EventConstructor : LogicBlock
    {
        // Define inputs and outputs
        public Variable result;
        public Variable errorMessage;

        public EventConstructor()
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
                // A fresh instance is built on every entry, so each firing writes a different
                // Event object to result.
                result.Value = new Event();

                ActivateTrigger();
            }
            catch
            {
                // If construction fails, the assignment to result never runs, so result keeps
                // whatever it held before.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
