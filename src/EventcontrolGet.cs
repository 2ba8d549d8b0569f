/*
 * Reads the control modifier flag from a supplied Event and writes it to controlOut before firing
 * the success trigger. If the input is null or not an Event, only errorMessage is set and Error
 * fires, so controlOut is left unchanged.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return control (Boolean) property of Event")]
    [VisualLogicBlockAttribute("control", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventcontrolGet : LogicBlock
    {
        public Variable EventIn;
        public Variable controlOut;
        public Variable errorMessage;

        public EventcontrolGet()
        {
        }

       	public override void OnInitializeDefaultData()
   		{
       		//Output Trigger Registrations
       		RegisterOutputTrigger("Exit");
       		RegisterOutputTrigger("Error");
       			}

        [EntryTriggerAttribute]
        public void In ()
        {
            Event thisEvent = EventIn.Value as Event;
            // The as-cast returns null for a value of the wrong type as well as for null, so both
            // cases land in the else branch.
            if (thisEvent !=null)
            {
                controlOut.Value = thisEvent.control;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "Event is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
