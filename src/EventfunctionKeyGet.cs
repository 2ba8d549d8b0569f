/*
 * Reads the functionKey flag from a supplied Event and outputs it on functionkeyOut, then fires
 * the success trigger. A null or non-Event input sets errorMessage and fires Error, and in that
 * case functionkeyOut is not written.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("functionKey", "UnityEngine/Event", ParentName = "Event Get")]
    [VisualLogicBlockDescriptionAttribute("Return functionKey (Boolean) property of Event")]
    public class EventfunctionKeyGet : LogicBlock
    {
        public Variable EventIn;
        public Variable functionkeyOut;
        public Variable errorMessage;

        public EventfunctionKeyGet()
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
            // The as-cast maps both null and a value that is not an Event to null, so either one
            // is reported through the error branch.
            if (thisEvent !=null)
            {
                functionkeyOut.Value = thisEvent.functionKey;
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
