/*
 * Reads the isMouse flag from a supplied Event and writes it to ismouseOut before firing the
 * success trigger. If the input is null or not an Event, only errorMessage is set and Error fires,
 * so ismouseOut is left unchanged.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return isMouse (Boolean) property of Event")]
    [VisualLogicBlockAttribute("isMouse", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventisMouseGet : LogicBlock
    {
        public Variable EventIn;
        public Variable ismouseOut;
        public Variable errorMessage;

        public EventisMouseGet()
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
            // The as-cast gives null both for null and for a value of another type, so either case
            // takes the else branch.
            if (thisEvent !=null)
            {
                ismouseOut.Value = thisEvent.isMouse;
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
