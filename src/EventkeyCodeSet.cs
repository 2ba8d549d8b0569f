/*
 * Stores a key code into a supplied Event and passes that same Event on through EventOut. A null
 * or non-Event input fires Error with a message, and nothing is changed.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets keyCode (KeyCode) property of Event")]
    [VisualLogicBlockAttribute("keyCode", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventkeyCodeSet : LogicBlock
    {
        public Variable EventIn;
        public Variable keyCodeIn;
        public Variable EventOut;
        public Variable errorMessage;

        public EventkeyCodeSet()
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
                // keyCodeIn must unbox as an int, or In throws with neither trigger fired. The
                // enum conversion does no range check, so an int that matches no named KeyCode
                // member is stored unchanged.
                thisEvent.keyCode = (KeyCode)(int) keyCodeIn.Value;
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
