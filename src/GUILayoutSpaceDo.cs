/*
 * Inserts a fixed gap of pixelsIn pixels into the current GUILayout group when In fires, copies
 * pixels to pixelsOut, and then activates the outgoing triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("GUILayout.Space()\r\n\r\nInput parameters:\r\n - pixels (Single)\r\n\r\nOutput parameters:\r\n - pixels (Single)\r\n"), VisualLogicBlock("Space", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutSpaceDo : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable pixelsIn;
        public Obvobex.Elrivik.Runtime.Variable pixelsOut;

        [EntryTrigger]
        public void In()
        {
            // The gap runs along the group's direction: 8 gives 8 pixels of width in a horizontal
            // group and 8 of height otherwise. pixelsIn must hold a boxed float, or the cast
            // throws.
            GUILayout.Space((float) this.pixelsIn.Value);
            this.pixelsOut.Value = this.pixelsIn.Value;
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
