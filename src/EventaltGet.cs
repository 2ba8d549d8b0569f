/*
 * Reads the alt flag from a supplied Event and writes it to altOut before the success trigger
 * fires. If the input is null or not an Event, only errorMessage is set and Error fires, leaving
 * altOut unchanged.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("alt", "UnityEngine/Event", ParentName = "Event Get")]
    [VisualLogicBlockDescriptionAttribute("Return alt (Boolean) property of Event")]
    public class EventaltGet : LogicBlock
    {
        public Variable EventIn;
        public Variable altOut;
        public Variable errorMessage;

        public EventaltGet()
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
                altOut.Value = thisEvent.alt;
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
