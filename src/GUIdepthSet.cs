/*
 * Writes the depth variable into Unity's global GUI.depth when triggered, then fires the triggers;
 * being static, the setting stays for later GUI code.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("depth", "UnityEngine/GUI", ParentName = "GUI Set")]
    [VisualLogicBlockDescription("Sets depth (Int32) property of GUI")]
    public class GUIdepthSet : LogicBlock {
        public Variable depth;

        public GUIdepthSet() {}

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {
            // The value must be a boxed int; a long, a float or a null fails the unbox before
            // anything fires.
            GUI.depth = (int)depth.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
