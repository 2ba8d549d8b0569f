/*
 * Two blocks wrap Unity's Random.Range, one with float bounds and one with int bounds. When the
 * entry trigger fires, each block reads min and max, writes a random result and copies both bounds
 * to their outputs. It then fires its default trigger and its custom triggers, in that order.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Range", "UnityEngine/Random", ParentName= "Random Do")]
    [VisualLogicBlockDescription("Random.Range()\r\n\r\nInput parameters:\r\n - min (Single)\r\n - max (Single)\r\n\r\nOutput parameters:\r\n - min (Single)\r\n - max (Single)\r\n - result (Single)\r\n")]
    public class RandomRangeDo : LogicBlock
    {
        
        public Variable minIn;
        public Variable minOut;
        public Variable maxIn;
        public Variable maxOut;
        public Variable result;
        
        public RandomRangeDo() {
        }
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]
        public void In() {
            // Both bounds are cast to float, so the inputs must hold floats. For floats Unity
            // treats max as inclusive: min 1 and max 2 can return exactly 2.
            this.result.Value = UnityEngine.Random.Range(((float)(this.minIn.Value)), ((float)(this.maxIn.Value)));
            this.minOut.Value = this.minIn.Value;
            this.maxOut.Value = this.maxIn.Value;
            // The result and both pass-through outputs are written before any trigger fires, so
            // blocks reached from a trigger see the new values.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Returning true turns on the custom triggers that In fires after the default one.
        /// </summary>
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
    
    [VisualLogicBlock("Range", "UnityEngine/Random", ParentName= "Random Do")]
    [VisualLogicBlockDescription("Random.Range()\r\n\r\nInput parameters:\r\n - min (Int32)\r\n - max (Int32)\r\n\r\nOutput parameters:\r\n - min (Int32)\r\n - max (Int32)\r\n - result (Int32)\r\n")]
    public class RandomRangeDo1 : LogicBlock
    {
        
        public Variable minIn;
        public Variable minOut;
        public Variable maxIn;
        public Variable maxOut;
        public Variable result;
        
        public RandomRangeDo1() {
        }
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger()]
        public void In() {
            // For ints Unity treats max as exclusive: min 0 and max 3 gives 0, 1 or 2, never 3.
            // The inputs must hold ints, because the cast is to int.
            this.result.Value = UnityEngine.Random.Range(((int)(this.minIn.Value)), ((int)(this.maxIn.Value)));
            this.minOut.Value = this.minIn.Value;
            this.maxOut.Value = this.maxIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
}
