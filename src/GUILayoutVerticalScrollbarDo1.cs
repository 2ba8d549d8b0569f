/*
 * Draws a styled vertical scrollbar through GUILayout.VerticalScrollbar when In fires. It puts the
 * returned value in result, mirrors all six inputs to their outputs, and then activates the
 * outgoing triggers. topValue and bottomValue bound the bar. The block keeps no scroll position
 * itself, so result must be fed back into valueIn for the next OnGUI pass.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// Shares the VerticalScrollbar block name and category with the unstyled vertical scrollbar
    /// block. Only the description's parameter list, which adds style, tells them apart.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.VerticalScrollbar()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - topValue (Single)\r\n - bottomValue (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - size (Single)\r\n - topValue (Single)\r\n - bottomValue (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Single)\r\n"), VisualLogicBlock("VerticalScrollbar", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutVerticalScrollbarDo1 : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable bottomValueIn;
        public Obvobex.Elrivik.Runtime.Variable bottomValueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable sizeIn;
        public Obvobex.Elrivik.Runtime.Variable sizeOut;
        public Obvobex.Elrivik.Runtime.Variable styleIn;
        public Obvobex.Elrivik.Runtime.Variable styleOut;
        public Obvobex.Elrivik.Runtime.Variable topValueIn;
        public Obvobex.Elrivik.Runtime.Variable topValueOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;

        [EntryTrigger]
        public void In()
        {
            // The four float inputs must hold boxed floats, and styleIn must hold a GUIStyle or
            // null. A mismatched type throws InvalidCastException here, leaving every output
            // unchanged and firing no trigger.
            this.result.Value = GUILayout.VerticalScrollbar((float) this.valueIn.Value, (float) this.sizeIn.Value, (float) this.topValueIn.Value, (float) this.bottomValueIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            // valueOut keeps the value from before any interaction. If valueIn is 5 and the user
            // drags to 25, valueOut is 5 and result is 25.
            this.valueOut.Value = this.valueIn.Value;
            this.sizeOut.Value = this.sizeIn.Value;
            this.topValueOut.Value = this.topValueIn.Value;
            this.bottomValueOut.Value = this.bottomValueIn.Value;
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
