/*
 * Reads the capsLock flag from a supplied Event and outputs it on capslockOut, then fires the
 * success trigger. A null or non-Event input sets errorMessage and fires Error, and in that case
 * capslockOut is not written.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return capsLock (Boolean) property of Event")]
    [VisualLogicBlockAttribute("capsLock", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventcapsLockGet : LogicBlock
    {
        public Variable EventIn;
        public Variable capslockOut;
        public Variable errorMessage;

        public EventcapsLockGet()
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
            // Using as instead of a direct cast means a wrong-typed input gives null here rather
            // than throwing, so it reaches the error branch.
            Event thisEvent = EventIn.Value as Event;
            if (thisEvent !=null)
            {
                capslockOut.Value = thisEvent.capsLock;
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
