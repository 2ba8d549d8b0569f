/*
 * Overwrites Unity's GUI.tooltip string from the tooltip variable when triggered, then fires the
 * triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("tooltip", "UnityEngine/GUI", ParentName = "GUI Set")]
    [VisualLogicBlockDescription("Sets tooltip (String) property of GUI")]
    public class GUItooltipSet : LogicBlock {
        public Variable tooltip;

        public GUItooltipSet() {}

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {
            // This is a reference cast, so null passes through as a null tooltip, while any
            // non-string value throws before the triggers run.
            GUI.tooltip = (string)tooltip.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
