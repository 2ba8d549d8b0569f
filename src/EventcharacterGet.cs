/*
 * Reads the character property of a supplied Event and outputs it on characterOut before firing
 * the success trigger. A null or non-Event input only sets errorMessage and fires Error, so
 * characterOut is left unchanged.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("character", "UnityEngine/Event", ParentName = "Event Get")]
    [VisualLogicBlockDescriptionAttribute("Return character (Char) property of Event")]
    public class EventcharacterGet : LogicBlock
    {
        public Variable EventIn;
        public Variable characterOut;
        public Variable errorMessage;

        public EventcharacterGet()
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
            // takes the else branch.
            if (thisEvent !=null)
            {
                characterOut.Value = thisEvent.character;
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
