/*
 * Marks a supplied Event as used by calling its Use method, then passes the same instance on
 * through result. A null or non-Event input skips the call and fires Error with a message instead.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// 
	///Event.Use()
	///
	///Input parameters:
	/// - Event Instance (Event)
	///
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Event.Use()\r\n\r\nInput parameters:\r\n - Event Instance (Event)\r\n\r\n")]
	[VisualLogicBlockAttribute("Use", "UnityEngine/Event", ParentName = "Event Do")]
    public class EventUseDo : LogicBlock
    {
        public Variable EventIn;
        public Variable errorMessage;
        public Variable result;

        public EventUseDo()
        {
        }
        public override void OnInitializeDefaultData()
        {
            //Output Trigger Registrations
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // The as-cast turns a value of the wrong type into null, so it is reported the same
            // way as a missing Event.
            Event thisEvent = EventIn.Value as Event;
            if (thisEvent == null)
            {
                errorMessage.Value = "Event Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            thisEvent.Use();
            // Event is a class, so result receives the very instance that Use was called on, not a
            // copy.
            result.Value = thisEvent;

            ActivateTrigger();
        }
    }
}
