/*
 * Stores a character into a supplied Event and passes that same Event on through EventOut. A null
 * or non-Event input fires Error with a message, and nothing is changed.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets character (Char) property of Event")]
    [VisualLogicBlockAttribute("character", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventcharacterSet : LogicBlock
    {
        public Variable EventIn;
        public Variable characterIn;
        public Variable EventOut;
        public Variable errorMessage;

        public EventcharacterSet()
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
                // Unboxing demands an exact boxed char. A boxed int such as 65 throws
                // InvalidCastException here instead of becoming 'A', and the exception leaves In
                // with neither trigger fired.
                thisEvent.character = (char) characterIn.Value;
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
