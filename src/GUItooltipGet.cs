/*
 * Exposes Unity's GUI.tooltip string through the tooltip variable, filled by the handler on each
 * read; the class carries the Obsolete attribute, so code referring to it gets compiler warnings.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("tooltip", "UnityEngine/GUI", ParentName = "GUI Get")]
    [VisualLogicBlockDescription("Return tooltip (String) property of GUI")]
    [Obsolete]
    public class GUItooltipGet : LogicBlock {
        /// <summary>
        /// The compiler does not check this handler name, so it must match the method below.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "tooltipOut_onGetValue")]
        public Variable tooltip;

        public GUItooltipGet() {}

        public void tooltipOut_onGetValue(VariableEventArgs args) {
            args.variableValue = GUI.tooltip;
        }
    }
}
