/*
 * Draws a grid of text buttons through GUILayout.SelectionGrid, using a given GUIStyle, when In
 * fires. It stores the returned index in result, mirrors all five inputs to their outputs, and
 * then activates the outgoing triggers. Because the grid keeps no selection itself, result must be
 * wired back into selectedIn so the clicked button stays selected on the next pass.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// Uses the same block name, SelectionGrid, and the same category as the other selection grid
    /// blocks. Only the description's parameter list, here texts plus style, tells this one apart.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n"), VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutSelectionGridDo3 : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        public Obvobex.Elrivik.Runtime.Variable selectedIn;
        public Obvobex.Elrivik.Runtime.Variable selectedOut;
        public Obvobex.Elrivik.Runtime.Variable styleIn;
        public Obvobex.Elrivik.Runtime.Variable styleOut;
        public Obvobex.Elrivik.Runtime.Variable textsIn;
        public Obvobex.Elrivik.Runtime.Variable textsOut;
        public Obvobex.Elrivik.Runtime.Variable xCountIn;
        public Obvobex.Elrivik.Runtime.Variable xCountOut;

        [EntryTrigger]
        public void In()
        {
            // selectedIn and xCountIn must hold boxed ints, and textsIn must hold a string array
            // or null. With six texts and xCount 3 the grid has two rows of three, and result is
            // the index clicked or selectedIn if none.
            this.result.Value = GUILayout.SelectionGrid((int) this.selectedIn.Value, (string[]) this.textsIn.Value, (int) this.xCountIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.selectedOut.Value = this.selectedIn.Value;
            this.textsOut.Value = this.textsIn.Value;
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
