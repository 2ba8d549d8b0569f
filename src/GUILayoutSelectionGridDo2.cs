/*
 * Draws a grid of GUIContent buttons through GUILayout.SelectionGrid when In fires. It stores the
 * index Unity returns in result, copies each input to its output, and then activates the outgoing
 * triggers. The grid does not remember the choice, so result must be fed back into selectedIn to
 * keep the picked button highlighted on later OnGUI passes.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - xCount (Int32)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n"), VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutSelectionGridDo2 : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable contentIn;
        public Obvobex.Elrivik.Runtime.Variable contentOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Index of the button selected after this pass. It equals selectedIn when nothing was
        /// clicked.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable selectedIn;
        public Obvobex.Elrivik.Runtime.Variable selectedOut;
        public Obvobex.Elrivik.Runtime.Variable xCountIn;
        public Obvobex.Elrivik.Runtime.Variable xCountOut;

        [EntryTrigger]
        public void In()
        {
            // xCount is the number of columns, so five entries with xCount 2 lay out as rows of 2,
            // 2 and 1. selected and xCount must hold boxed ints, or the unboxing casts throw.
            this.result.Value = GUILayout.SelectionGrid((int) this.selectedIn.Value, (GUIContent[]) this.contentIn.Value, (int) this.xCountIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.selectedOut.Value = this.selectedIn.Value;
            this.contentOut.Value = this.contentIn.Value;
            this.xCountOut.Value = this.xCountIn.Value;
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
