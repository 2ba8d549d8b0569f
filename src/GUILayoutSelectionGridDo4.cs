/*
 * Draws a grid of texture buttons through GUILayout.SelectionGrid, using a given GUIStyle, when In
 * fires. It stores the returned index in result, mirrors all five inputs to their outputs, and
 * then activates the outgoing triggers. The selection lives only in the graph, so result has to
 * flow back into selectedIn for a click to persist across OnGUI passes.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// Shares the SelectionGrid block name and category with the other grid blocks. The
    /// description's parameter list, images plus style, is what distinguishes it.
    /// </summary>
    [VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n\r\nInput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Int32)\r\n"), VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutSelectionGridDo4 : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable imagesIn;
        public Obvobex.Elrivik.Runtime.Variable imagesOut;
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
            // selectedIn and xCountIn must hold boxed ints, and imagesIn must hold a Texture array
            // or null. Four images with xCount 4 form a single row, and clicking the third makes
            // result 2.
            this.result.Value = GUILayout.SelectionGrid((int) this.selectedIn.Value, (Texture[]) this.imagesIn.Value, (int) this.xCountIn.Value, (GUIStyle) this.styleIn.Value, (GUILayoutOption[]) this.optionsIn.Value);
            this.selectedOut.Value = this.selectedIn.Value;
            this.imagesOut.Value = this.imagesIn.Value;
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
