/*
 * Reads the isKey flag from a supplied Event and writes it to iskeyOut before the success trigger
 * fires. If the input is null or not an Event, only errorMessage is set and Error fires, so
 * iskeyOut is left unchanged.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return isKey (Boolean) property of Event")]
    [VisualLogicBlockAttribute("isKey", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventisKeyGet : LogicBlock
    {
        public Variable EventIn;
        public Variable iskeyOut;
        public Variable errorMessage;

        public EventisKeyGet()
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
            // The as-cast returns null for wrong-typed values too, so a value of another type is
            // reported the same way as a missing Event.
            if (thisEvent !=null)
            {
                iskeyOut.Value = thisEvent.isKey;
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
