/*
 * Reads the commandName string of a supplied Event and outputs it on commandnameOut, then fires
 * the success trigger. A null or non-Event input sets errorMessage, fires Error, and leaves
 * commandnameOut as it was.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return commandName (String) property of Event")]
    [VisualLogicBlockAttribute("commandName", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventcommandNameGet : LogicBlock
    {
        public Variable EventIn;
        public Variable commandnameOut;
        public Variable errorMessage;

        public EventcommandNameGet()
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
            // The as-cast gives null both for null and for a value of another type, so either case
            // is reported as a null Event.
            Event thisEvent = EventIn.Value as Event;
            if (thisEvent !=null)
            {
                commandnameOut.Value = thisEvent.commandName;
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
