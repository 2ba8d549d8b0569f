/*
 * Reads the command modifier flag from a supplied Event and writes it to commandOut before the
 * success trigger fires. If the input is null or not an Event, only errorMessage is set and Error
 * fires, so commandOut is left unchanged.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("command", "UnityEngine/Event", ParentName = "Event Get")]
    [VisualLogicBlockDescriptionAttribute("Return command (Boolean) property of Event")]
    public class EventcommandGet : LogicBlock
    {
        public Variable EventIn;
        public Variable commandOut;
        public Variable errorMessage;

        public EventcommandGet()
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
            // The as-cast returns null for wrong-typed values too, so both a missing Event and a
            // value of another type end up in the error branch.
            if (thisEvent !=null)
            {
                commandOut.Value = thisEvent.command;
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
