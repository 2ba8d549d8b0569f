/*
 * Reports Unity's global GUI.depth through the depth variable, with the handler filling the value
 * each time it is requested rather than storing it.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("depth", "UnityEngine/GUI", ParentName = "GUI Get")]
    [VisualLogicBlockDescription("Return depth (Int32) property of GUI")]
    public class GUIdepthGet : LogicBlock {
        /// <summary>
        /// The compiler does not check this string, so renaming the handler method needs the same
        /// change here.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "depthOut_onGetValue")]
        public Variable depth;

        public GUIdepthGet() {}

        public void depthOut_onGetValue(VariableEventArgs args) {
            args.variableValue = GUI.depth;
        }
    }
}
