/*
 * Block that reads a MeshFilter's particleEmitter property. In checks the input with an as cast
 * and a null test. On success it sends the value to particleemitterOut with the parameterless
 * trigger; otherwise it fills errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("particleEmitter", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of MeshFilter")]
    [Obsolete]
    public class MeshFilterparticleEmitterGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable particleemitterOut;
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

                // Example: a valid MeshFilter whose property returns null still writes null here
                // and fires the success trigger, since only the MeshFilter is checked.
                particleemitterOut.Value= target.particleEmitter;
                ActivateTrigger();
                return;
            }
        }

    }
}
