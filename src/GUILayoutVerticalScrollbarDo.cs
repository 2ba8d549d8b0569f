/*
 * Draws a vertical scrollbar through GUILayout.VerticalScrollbar when In fires. It stores the
 * returned value in result, copies every input to its matching output, and then activates the
 * outgoing triggers. topValue and bottomValue are the values at the two ends of the bar. Nothing
 * is remembered between calls, so result must be routed back into valueIn for a dragged thumb to
 * stay put on the next OnGUI pass.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("GUILayout.VerticalScrollbar()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - topValue (Single)\r\n - bottomValue (Single)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - topValue (Single)\r\n - bottomValue (Single)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n"), VisualLogicBlock("VerticalScrollbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutVerticalScrollbarDo : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable bottomValueIn;
        public Obvobex.Elrivik.Runtime.Variable bottomValueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Holds the scrollbar value after any drag this pass, and differs from valueIn only when
        /// the user moved the thumb.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable sizeIn;
        public Obvobex.Elrivik.Runtime.Variable sizeOut;
        public Obvobex.Elrivik.Runtime.Variable topValueIn;
        public Obvobex.Elrivik.Runtime.Variable topValueOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // These are unboxing casts, so value, size, topValue and bottomValue must hold boxed
            // floats. Any other type throws InvalidCastException before outputs are written or
            // triggers fire.
            this.result.Value = GUILayout.VerticalScrollbar((float) this.valueIn.Value, (float) this.sizeIn.Value, (float) this.topValueIn.Value, (float) this.bottomValueIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // valueOut echoes the input, not the result. With valueIn 10 and a drag to 40, result
            // is 40 while valueOut stays 10.
            this.valueOut.Value = this.valueIn.Value;
            this.sizeOut.Value = this.sizeIn.Value;
            this.topValueOut.Value = this.topValueIn.Value;
            this.bottomValueOut.Value = this.bottomValueIn.Value;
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
