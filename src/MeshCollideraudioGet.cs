/*
 * Reads the audio property through the MeshCollider's Component base into audioOut. In() turns a
 * failed cast into an error message plus the Error trigger, and a successful one into an output
 * value plus the unnamed trigger. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("audio", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of MeshCollider")]
    public class MeshCollideraudioGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable audioOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollideraudioGet()
			: base() {
        }

		public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			bool success = true;
			
			// Convert input into MeshCollider
			MeshCollider currentobject = MeshColliderIn.Value as MeshCollider;
			bool currentbool = currentobject != null;

            if(currentbool == false)
			{
				// The same text is used whether Value was null or held some other type.
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// The output is assigned before ActivateTrigger, so it already holds the value
				// when the trigger fires.
				audioOut.Value = ((Component)currentobject).audio;
                ActivateTrigger();
			}
        }
    }
}
