/*
 * Builds an Event from a key description string through the static Event.KeyboardEvent call and
 * outputs it, echoing the string on keyOut. No Error trigger is registered and nothing is caught,
 * so the block has only the success path.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// 
	///Event.KeyboardEvent()
	///
	///Input parameters:
	/// - key (String)
	///
	///Output parameters:
	/// - key (String)
	/// - result (Event)
	///
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Event.KeyboardEvent()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - result (Event)\r\n")]
	[VisualLogicBlockAttribute("KeyboardEvent", "UnityEngine/Event", ParentName = "Event Do")]
    public class EventKeyboardEventDo : LogicBlock
    {
        public Variable keyIn;
        public Variable keyOut;
        public Variable result;

        public EventKeyboardEventDo()
        {
        }
        public override void OnInitializeDefaultData()
        {
            //Output Trigger Registrations
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Returning true opts this block into custom triggers, which In fires through
        /// ActivateCustomTriggers right after the regular trigger.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // The reference cast lets a null key through to the call. A value that is not a string
            // throws InvalidCastException out of In.
            result.Value = Event.KeyboardEvent((string) keyIn.Value);
            keyOut.Value = keyIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }
    }
}
