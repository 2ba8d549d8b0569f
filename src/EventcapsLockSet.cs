/*
 * Sets the capsLock flag on a supplied Event and forwards that Event through EventOut. Because
 * Event is a class, the change is made on the shared instance that the input referred to. A null
 * or non-Event input fires Error instead.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets capsLock (Boolean) property of Event")]
    [VisualLogicBlockAttribute("capsLock", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventcapsLockSet : LogicBlock
    {
        public Variable EventIn;
        public Variable capsLockIn;
        public Variable EventOut;
        public Variable errorMessage;

        public EventcapsLockSet()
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
                // capsLockIn must hold a boxed bool. Null or any other type throws from the
                // unboxing, and because nothing is caught, neither trigger fires.
                thisEvent.capsLock = (bool) capsLockIn.Value;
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
