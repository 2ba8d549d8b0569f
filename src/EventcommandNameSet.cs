/*
 * Assigns a string to the commandName of a supplied Event and forwards the same Event through
 * EventOut. A null or non-Event input fires Error with a message and changes nothing.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("commandName", "UnityEngine/Event", ParentName = "Event Set")]
    [VisualLogicBlockDescriptionAttribute("Sets commandName (String) property of Event")]
    public class EventcommandNameSet : LogicBlock
    {
        public Variable EventIn;
        public Variable commandNameIn;
        public Variable EventOut;
        public Variable errorMessage;

        public EventcommandNameSet()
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
            if (thisEvent !=null)
            {
                // This is a reference cast, so a null input is passed through and assigned as is.
                // A value that is not a string throws InvalidCastException out of In, and neither
                // trigger fires.
                thisEvent.commandName = (string) commandNameIn.Value;
                EventOut.Value = thisEvent;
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
