/*
 * Sets the shift flag on a supplied Event and forwards that Event through EventOut. Because Event
 * is a class, the change is made on the shared instance that the input referred to. A null or
 * non-Event input fires Error instead.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("shift", "UnityEngine/Event", ParentName = "Event Set")]
    [VisualLogicBlockDescriptionAttribute("Sets shift (Boolean) property of Event")]
    public class EventshiftSet : LogicBlock
    {
        public Variable EventIn;
        public Variable shiftIn;
        public Variable EventOut;
        public Variable errorMessage;

        public EventshiftSet()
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
                // shiftIn must hold a boxed bool. Null or any other type throws from the unboxing,
                // and because nothing is caught, neither trigger fires.
                thisEvent.shift = (bool) shiftIn.Value;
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
