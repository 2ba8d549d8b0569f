/*
 * Replaces Unity's global GUI.matrix with the given Matrix4x4 when triggered, then fires the
 * triggers; GUI drawn afterwards uses the new transform.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("matrix", "UnityEngine/GUI", ParentName = "GUI Set")]
    [VisualLogicBlockDescription("Sets matrix (Matrix4x4) property of GUI")]
    public class GUImatrixSet : LogicBlock {
        public Variable matrix;

        public GUImatrixSet() {}

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {
            // Matrix4x4 is a struct, so a null or differently typed value fails the unbox;
            // Matrix4x4.identity restores the untransformed GUI.
            GUI.matrix = (Matrix4x4)matrix.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
