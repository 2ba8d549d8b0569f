/*
 * Reads the sharedMesh property of a MeshFilter. In validates the input, writes the mesh to
 * sharedmeshOut and fires the plain trigger, or reports the missing MeshFilter via errorMessage
 * and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("sharedMesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Get")]
    [VisualLogicBlockDescription("Return sharedMesh (Mesh) property of MeshFilter")]
    public class MeshFiltersharedMeshGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable sharedmeshOut;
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

                // The mesh reference is passed on as read; a MeshFilter with no mesh assigned
                // yields null here and still takes the success path.
                sharedmeshOut.Value= target.sharedMesh;
                ActivateTrigger();
                return;
            }
        }

    }
}
