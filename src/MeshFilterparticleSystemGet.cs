/*
 * Reads the particleSystem property of a MeshFilter. In casts the input and fires Error with the
 * "MeshFilter is NULL" message when there is no MeshFilter. Otherwise it writes the property to
 * particlesystemOut and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlock("particleSystem", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of MeshFilter")]
    public class MeshFilterparticleSystemGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable particlesystemOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // hasMeshFilter is compared with this constant true, so the Error branch runs exactly
            // when the cast gave null or a destroyed object.
            const bool expected = true;
            var meshFilter = MeshFilterIn.Value as MeshFilter;
            var hasMeshFilter = meshFilter != null;
            if (hasMeshFilter != expected)
            {
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasMeshFilter == expected)
            {

                particlesystemOut.Value= meshFilter.particleSystem;
                ActivateTrigger();
                return;
            }
        }

    }
}
