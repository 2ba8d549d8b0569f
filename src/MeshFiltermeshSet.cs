/*
 * Assigns a new mesh to a MeshFilter from a graph. When In fires, a valid MeshFilter receives
 * meshIn's value, is passed through to MeshFilterOut, and the parameterless trigger fires. A
 * missing MeshFilter sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("mesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Set")]
    [VisualLogicBlockDescription("Sets mesh (Mesh) property of MeshFilter")]
    public class MeshFiltermeshSet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable meshIn;
        public Variable MeshFilterOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool isNotNull = true;
            var target = MeshFilterIn.Value as MeshFilter;
            var result = target != null;
            if (result != isNotNull)
            {
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {
                // The explicit cast throws InvalidCastException when meshIn holds a non-Mesh
                // value, so MeshFilterOut is not written and no trigger fires; a null value passes
                // the cast.
                target.mesh = (Mesh) meshIn.Value;
                MeshFilterOut.Value = target;
                ActivateTrigger();
                return;
            }
        }

    }
}
