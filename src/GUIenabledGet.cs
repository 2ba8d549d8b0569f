/*
 * Exposes Unity's global GUI.enabled flag as an output, with the handler filling the value each
 * time it is requested.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("enabled", "UnityEngine/GUI", ParentName = "GUI Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of GUI")]
    public class GUIenabledGet : LogicBlock {
        /// <summary>
        /// Keep this name in step with the handler below; a mismatch is not a compile error.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "enabledOut_onGetValue")]
        public Variable enabled;

        public GUIenabledGet() {}

        public void enabledOut_onGetValue(VariableEventArgs args) {
            args.variableValue = GUI.enabled;
        }
    }
}
