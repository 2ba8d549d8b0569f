/*
 * Draws a horizontal slider through GUILayout.HorizontalSlider when In fires. It writes the
 * returned value to result, copies each input to its output, and then activates the outgoing
 * triggers. leftValue and rightValue are the values at the two ends of the track, and result has
 * to be fed back into valueIn to keep a dragged thumb in place.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("HorizontalSlider", "UnityEngine/GUILayout", ParentName="GUILayout Do"), VisualLogicBlockDescription("GUILayout.HorizontalSlider()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n")]
    public class GUILayoutHorizontalSliderDo : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable leftValueIn;
        public Obvobex.Elrivik.Runtime.Variable leftValueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Holds the slider value after any drag this pass. With leftValue 0 and rightValue 10, a
        /// thumb dragged to the middle gives about 5.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable rightValueIn;
        public Obvobex.Elrivik.Runtime.Variable rightValueOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // These are unboxing casts, so the three float inputs must hold boxed floats.
            // Otherwise InvalidCastException is thrown before any output or trigger.
            this.result.Value = GUILayout.HorizontalSlider((float) this.valueIn.Value, (float) this.leftValueIn.Value, (float) this.rightValueIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.valueOut.Value = this.valueIn.Value;
            this.leftValueOut.Value = this.leftValueIn.Value;
            this.rightValueOut.Value = this.rightValueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // All outputs are written before the two activations, so anything those calls start
            // can read this call's values.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }
}
