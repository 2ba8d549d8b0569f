/*
 * Reads the keyCode of a supplied Event and outputs it on keycodeOut as a KeyCode value, then
 * fires the success trigger. A null or non-Event input only sets errorMessage and fires Error, so
 * keycodeOut stays unchanged.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return keyCode (KeyCode) property of Event")]
    [VisualLogicBlockAttribute("keyCode", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventkeyCodeGet : LogicBlock
    {
        public Variable EventIn;
        public Variable keycodeOut;
        public Variable errorMessage;

        public EventkeyCodeGet()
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
            // Because the as-cast yields null for wrong-typed input, such input reaches the error
            // branch instead of throwing.
            if (thisEvent !=null)
            {
                keycodeOut.Value = thisEvent.keyCode;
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
