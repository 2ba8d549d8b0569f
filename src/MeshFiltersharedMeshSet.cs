/*
 * Assigns a Mesh to a MeshFilter's sharedMesh from a graph. On In, a valid MeshFilter gets
 * sharedMeshIn's value, is passed through to MeshFilterOut, and the parameterless trigger fires.
 * Otherwise errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlockDescription("Sets sharedMesh (Mesh) property of MeshFilter")]
    [VisualLogicBlock("sharedMesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Set")]
    public class MeshFiltersharedMeshSet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable sharedMeshIn;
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
                // Only MeshFilterIn is validated. A non-Mesh sharedMeshIn makes the cast throw
                // before MeshFilterOut is written, while a null value is assigned as is.
                target.sharedMesh = (Mesh) sharedMeshIn.Value;
                MeshFilterOut.Value = target;
                ActivateTrigger();
                return;
            }
        }

    }
}
