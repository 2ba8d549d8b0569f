/*
 * Sets Unity's global GUI.enabled flag from the enabled variable when triggered, then fires the
 * triggers; controls drawn afterwards use that state until it changes.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("enabled", "UnityEngine/GUI", ParentName = "GUI Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of GUI")]
    public class GUIenabledSet : LogicBlock {
        public Variable enabled;

        public GUIenabledSet() {}

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {
            // Needs a real bool; a null or a number such as 0 makes the unbox throw.
            GUI.enabled = (bool)enabled.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
