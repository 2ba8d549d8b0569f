/*
 * Reads the camera property through the MeshCollider's Component base into cameraOut. In() checks
 * the cast result once and takes one of two paths: error message and Error trigger, or output
 * value and unnamed trigger. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return camera (Camera) property of MeshCollider")]
    public class MeshCollidercameraGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable cameraOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollidercameraGet()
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
				// The message is written before Error fires, so it is already set when the trigger
				// is activated.
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// Component is a base of MeshCollider, so this upcast always succeeds.
				cameraOut.Value = ((Component)currentobject).camera;
                ActivateTrigger();
			}
        }
    }
}
