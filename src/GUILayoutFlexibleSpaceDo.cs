/*
 * Adds a GUILayout flexible space each time In fires, then activates the outgoing triggers. The
 * flexible space takes up leftover room in the current layout group. The block has no data inputs
 * or outputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("GUILayout.FlexibleSpace()\r\n\r\n"), VisualLogicBlock("FlexibleSpace", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutFlexibleSpaceDo : LogicBlock
    {
        /// <summary>
        /// Like every GUILayout call, this only works while Unity is running an OnGUI pass, so the
        /// graph must fire In from inside one.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GUILayout.FlexibleSpace();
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
