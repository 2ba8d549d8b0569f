/*
 * Draws a grid of GUIContent buttons through GUILayout.SelectionGrid, using a given GUIStyle, when
 * In fires. It stores the returned index in result, mirrors all five inputs to their outputs, and
 * then activates the outgoing triggers. The block holds no selection of its own, so result must be
 * routed back into selectedIn for the chosen button to stay highlighted on the next pass.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// Uses the same block name as SelectionGridDo2, which also takes GUIContent buttons. The only
    /// difference in the description's parameter list is the added style.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n"), VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutSelectionGridDo5 : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable contentsIn;
        public Obvobex.Elrivik.Runtime.Variable contentsOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable selectedIn;
        public Obvobex.Elrivik.Runtime.Variable selectedOut;
        public Obvobex.Elrivik.Runtime.Variable styleIn;
        public Obvobex.Elrivik.Runtime.Variable styleOut;
        public Obvobex.Elrivik.Runtime.Variable xCountIn;
        public Obvobex.Elrivik.Runtime.Variable xCountOut;

        [EntryTrigger]
        public void In()
        {
            // selectedIn and xCountIn must hold boxed ints, and a mismatched type throws
            // InvalidCastException before any output is set. Seven contents with xCount 3 give
            // rows of 3, 3 and 1.
            this.result.Value = GUILayout.SelectionGrid((int) this.selectedIn.Value, (GUIContent[]) this.contentsIn.Value, (int) this.xCountIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.selectedOut.Value = this.selectedIn.Value;
            this.contentsOut.Value = this.contentsIn.Value;
            this.xCountOut.Value = this.xCountIn.Value;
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
