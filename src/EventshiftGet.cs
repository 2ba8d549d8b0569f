/*
 * Reads the shift modifier flag from a supplied Event and writes it to shiftOut before firing the
 * success trigger. If the input is null or not an Event, only errorMessage is set and Error fires,
 * so shiftOut is left unchanged.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("shift", "UnityEngine/Event", ParentName = "Event Get")]
    [VisualLogicBlockDescriptionAttribute("Return shift (Boolean) property of Event")]
    public class EventshiftGet : LogicBlock
    {
        public Variable EventIn;
        public Variable shiftOut;
        public Variable errorMessage;

        public EventshiftGet()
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
            // The as-cast maps both null and a value of another type to null, so either one is
            // reported through the error branch.
            if (thisEvent !=null)
            {
                shiftOut.Value = thisEvent.shift;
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
