/*
 * Draws a vertical slider with separate track and thumb styles through GUILayout.VerticalSlider
 * when In fires. It writes the returned value to result, mirrors all six inputs to their outputs,
 * and then activates the outgoing triggers. leftValueIn is the value at the top of the track and
 * rightValueIn the value at the bottom, while sliderIn styles the track and thumbIn the knob.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// Uses the same block name and category as the unstyled vertical slider block. The
    /// description's parameter list, which adds slider and thumb, is what distinguishes them.
    /// </summary>
    [VisualLogicBlock("VerticalSlider", "UnityEngine/GUILayout", ParentName="GUILayout Do"), VisualLogicBlockDescription("GUILayout.VerticalSlider()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - slider (GUIStyle)\r\n - thumb (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - slider (GUIStyle)\r\n - thumb (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n")]
    public class GUILayoutVerticalSliderDo1 : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable leftValueIn;
        public Obvobex.Elrivik.Runtime.Variable leftValueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable rightValueIn;
        public Obvobex.Elrivik.Runtime.Variable rightValueOut;
        public Obvobex.Elrivik.Runtime.Variable sliderIn;
        public Obvobex.Elrivik.Runtime.Variable sliderOut;
        public Obvobex.Elrivik.Runtime.Variable thumbIn;
        public Obvobex.Elrivik.Runtime.Variable thumbOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // The float inputs must hold boxed floats, and sliderIn and thumbIn must hold a
            // GUIStyle or null. Any other type throws InvalidCastException before outputs or
            // triggers.
            this.result.Value = GUILayout.VerticalSlider((float) this.valueIn.Value, (float) this.leftValueIn.Value, (float) this.rightValueIn.Value, (GUIStyle) this.sliderIn.Value, (GUIStyle) this.thumbIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // valueOut echoes the input rather than the result. With valueIn 0.1 and a drag to
            // 0.9, result is 0.9 while valueOut is still 0.1, so wire result into valueIn for the
            // next pass.
            this.valueOut.Value = this.valueIn.Value;
            this.leftValueOut.Value = this.leftValueIn.Value;
            this.rightValueOut.Value = this.rightValueIn.Value;
            this.sliderOut.Value = this.sliderIn.Value;
            this.thumbOut.Value = this.thumbIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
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
