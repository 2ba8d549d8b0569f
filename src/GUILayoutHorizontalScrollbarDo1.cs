/*
 * Draws a styled horizontal scrollbar through GUILayout.HorizontalScrollbar when In fires. It puts
 * Unity's returned value in result, mirrors all six inputs to their outputs, and then activates
 * the outgoing triggers. The block keeps no scroll position of its own; result has to be wired
 * back into valueIn for the bar to hold its new position on the next OnGUI pass.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// Uses the same block name, HorizontalScrollbar, and the same category as the unstyled
    /// scrollbar block. Only the description's parameter list, which adds style, tells the two
    /// apart.
    /// </summary>
    [VisualLogicBlock("HorizontalScrollbar", "UnityEngine/GUILayout", ParentName="GUILayout Do"), VisualLogicBlockDescription("GUILayout.HorizontalScrollbar()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - leftValue (Single)\r\n - rightValue (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n")]
    public class GUILayoutHorizontalScrollbarDo1 : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable leftValueIn;
        public Obvobex.Elrivik.Runtime.Variable leftValueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable rightValueIn;
        public Obvobex.Elrivik.Runtime.Variable rightValueOut;
        public Obvobex.Elrivik.Runtime.Variable sizeIn;
        public Obvobex.Elrivik.Runtime.Variable sizeOut;
        public Obvobex.Elrivik.Runtime.Variable styleIn;
        public Obvobex.Elrivik.Runtime.Variable styleOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // The four float inputs must hold boxed floats, and styleIn must hold a GUIStyle or
            // null. A mismatched type throws InvalidCastException here, so no output is set and no
            // trigger fires.
            this.result.Value = GUILayout.HorizontalScrollbar((float) this.valueIn.Value, (float) this.sizeIn.Value, (float) this.leftValueIn.Value, (float) this.rightValueIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // valueOut keeps the value from before any interaction. If valueIn is 0.2 and the user
            // drags to 0.6, valueOut is 0.2 and result is 0.6.
            this.valueOut.Value = this.valueIn.Value;
            this.sizeOut.Value = this.sizeIn.Value;
            this.leftValueOut.Value = this.leftValueIn.Value;
            this.rightValueOut.Value = this.rightValueIn.Value;
            this.styleOut.Value = this.styleIn.Value;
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
