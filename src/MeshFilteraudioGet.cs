/*
 * Graph block that reads a MeshFilter's audio property. In casts the input, then either writes the
 * value to audioOut and fires the plain trigger, or reports "MeshFilter is NULL" through
 * errorMessage and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("audio", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of MeshFilter")]
    [Obsolete]
    public class MeshFilteraudioGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable audioOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            // The "Error" name registered here must match the string passed to ActivateTrigger in
            // In.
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

                // A null audio value is still written and sent down the success path; only a
                // missing MeshFilter reaches Error.
                audioOut.Value= target.audio;
                ActivateTrigger();
                return;
            }
        }

    }
}
