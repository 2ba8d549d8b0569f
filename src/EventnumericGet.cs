/*
 * Reads the numeric flag from a supplied Event and writes it to numericOut before the success
 * trigger fires. If the input is null or not an Event, only errorMessage is set and Error fires,
 * so numericOut is left unchanged.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("numeric", "UnityEngine/Event", ParentName = "Event Get")]
    [VisualLogicBlockDescriptionAttribute("Return numeric (Boolean) property of Event")]
    public class EventnumericGet : LogicBlock
    {
        public Variable EventIn;
        public Variable numericOut;
        public Variable errorMessage;

        public EventnumericGet()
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
            // The as-cast returns null for a value of the wrong type as well as for null, so both
            // cases land in the else branch.
            if (thisEvent !=null)
            {
                numericOut.Value = thisEvent.numeric;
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
