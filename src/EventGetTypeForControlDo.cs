/*
 * Asks a supplied Event what type it reports for a given control ID and outputs that EventType,
 * echoing the ID on controlIDOut. A missing Event stops the block on the Error trigger. Otherwise
 * the result and the echo are both written before the success trigger fires.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// 
	///Event.GetTypeForControl()
	///
	///Input parameters:
	/// - Event Instance (Event)
	/// - controlID (Int32)
	///
	///Output parameters:
	/// - controlID (Int32)
	/// - result (EventType)
	///
    /// </summary>
    [VisualLogicBlockAttribute("GetTypeForControl", "UnityEngine/Event", ParentName = "Event Do")]
    [VisualLogicBlockDescriptionAttribute("Event.GetTypeForControl()\r\n\r\nInput parameters:\r\n - Event Instance (Event)\r\n - controlID (Int32)\r\n\r\nOutput parameters:\r\n - controlID (Int32)\r\n - result (EventType)\r\n")]
    public class EventGetTypeForControlDo : LogicBlock
    {
        public Variable EventIn;
        public Variable errorMessage;
        public Variable controlIDIn;
        public Variable controlIDOut;
        public Variable result;

        public EventGetTypeForControlDo()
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
            Event thisEvent = EventIn.Value as Event;
            // The as-cast yields null both for a null input and for a value of any other type, so
            // both cases take this branch.
            if (thisEvent == null)
            {
                errorMessage.Value = "Event Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The ID is unboxed, so controlIDIn must hold a boxed int. Anything else throws out of
            // In, and with no try block neither trigger fires.
            result.Value = thisEvent.GetTypeForControl((int) controlIDIn.Value);
            controlIDOut.Value = controlIDIn.Value;

            ActivateTrigger();
        }
    }
}
