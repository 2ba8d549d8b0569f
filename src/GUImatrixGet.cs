/*
 * Exposes Unity's current GUI.matrix transform through the matrix variable, filled by the handler
 * on each read.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("matrix", "UnityEngine/GUI", ParentName = "GUI Get")]
    [VisualLogicBlockDescription("Return matrix (Matrix4x4) property of GUI")]
    public class GUImatrixGet : LogicBlock {
        /// <summary>
        /// This string must name the handler method exactly, since the compiler does not check it.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "matrixOut_onGetValue")]
        public Variable matrix;

        public GUImatrixGet() {}

        public void matrixOut_onGetValue(VariableEventArgs args) {
            args.variableValue = GUI.matrix;
        }
    }
}
