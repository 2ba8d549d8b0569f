/*
 * Draws a horizontal scrollbar through GUILayout.HorizontalScrollbar when In fires. It stores
 * Unity's returned value in result, copies every input to its matching output, and then activates
 * the outgoing triggers. The block computes nothing from earlier calls. To keep the thumb where
 * the user dragged it, the graph must route result back into valueIn for the next OnGUI pass.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("GUILayout.HorizontalScrollbar()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n"), VisualLogicBlock("HorizontalScrollbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutHorizontalScrollbarDo : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable leftValueIn;
        public Obvobex.Elrivik.Runtime.Variable leftValueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Holds the scrollbar value after any drag this pass. It differs from valueIn only when
        /// the user moved the thumb.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable rightValueIn;
        public Obvobex.Elrivik.Runtime.Variable rightValueOut;
        public Obvobex.Elrivik.Runtime.Variable sizeIn;
        public Obvobex.Elrivik.Runtime.Variable sizeOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // Each cast unboxes the stored object, so value, size, leftValue and rightValue must
            // hold boxed floats. Any other type throws InvalidCastException before any output is
            // written or any trigger fires.
            this.result.Value = GUILayout.HorizontalScrollbar((float) this.valueIn.Value, (float) this.sizeIn.Value, (float) this.leftValueIn.Value, (float) this.rightValueIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // valueOut echoes the input, not the result. With valueIn 20 and a drag to 35, result
            // is 35 while valueOut stays 20.
            this.valueOut.Value = this.valueIn.Value;
            this.sizeOut.Value = this.sizeIn.Value;
            this.leftValueOut.Value = this.leftValueIn.Value;
            this.rightValueOut.Value = this.rightValueIn.Value;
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
