/*
 * Reads the deltaTime float from a UnityEngine.AccelerationEvent held in AccelerationEventIn and
 * writes it to deltatimeOut. The value is written before the Exit path and the custom triggers
 * fire, so whatever runs next can read it. There is no error branch for a missing event.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Return deltaTime (Single) property of <see cref="UnityEngine.AccelerationEvent"/>
    /// </summary>
    [VisualLogicBlockAttribute("deltaTime", "UnityEngine/AccelerationEvent", ParentName="AccelerationEvent Get")]
    [VisualLogicBlockDescriptionAttribute("Return deltaTime (Single) property of AccelerationEvent")]
    public class AccelerationEventdeltaTimeGet : LogicBlock
    {
        public Variable AccelerationEventIn;

        public Variable deltatimeOut;

        public AccelerationEventdeltaTimeGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute()]
        public void In()
		{
            // The input must hold a boxed AccelerationEvent. Because the type is a struct, a null
            // value cannot become a default event and throws during unboxing.
            var instance = (UnityEngine.AccelerationEvent)AccelerationEventIn.Value;
            deltatimeOut.Value = instance.deltaTime;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
