/*
 * Exposes the acceleration vector of a UnityEngine.AccelerationEvent as a logic block output. When
 * the In entry fires, the event is read from AccelerationEventIn and its acceleration is copied
 * into accelerationOut. The Exit path and then any custom triggers fire afterwards, so downstream
 * blocks see the output already set.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Return acceleration (Vector3) property of <see cref="UnityEngine.AccelerationEvent"/>
    /// </summary>
    [VisualLogicBlockAttribute("acceleration", "UnityEngine/AccelerationEvent", ParentName="AccelerationEvent Get")]
    [VisualLogicBlockDescriptionAttribute("Return acceleration (Vector3) property of AccelerationEvent")]
    public class AccelerationEventaccelerationGet : LogicBlock
    {
        public Variable AccelerationEventIn;

        public Variable accelerationOut;

        public AccelerationEventaccelerationGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute()]
        public void In()
		{
            // AccelerationEvent is a struct, so this is an unboxing cast. This block has no Error
            // trigger, and a null or differently typed input throws here instead of branching.
            var instance = (UnityEngine.AccelerationEvent)AccelerationEventIn.Value;
            accelerationOut.Value = instance.acceleration;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
