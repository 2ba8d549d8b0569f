/*
 * Writes a Boolean into the numeric flag of a supplied Event and passes that same Event on through
 * EventOut. A null or non-Event input fires Error with a message and leaves both the Event and
 * EventOut untouched.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("numeric", "UnityEngine/Event", ParentName = "Event Set")]
    [VisualLogicBlockDescriptionAttribute("Sets numeric (Boolean) property of Event")]
    public class EventnumericSet : LogicBlock
    {
        public Variable EventIn;
        public Variable numericIn;
        public Variable EventOut;
        public Variable errorMessage;

        public EventnumericSet()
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
                // The value is unboxed, so numericIn must hold a boxed bool. Anything else, null
                // included, throws out of In and neither trigger fires.
                thisEvent.numeric = (bool) numericIn.Value;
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
