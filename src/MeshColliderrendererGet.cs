/*
 * Reads the renderer property through the MeshCollider's Component base into rendererOut. In()
 * fires Error with a message when the cast of the input fails, and otherwise fires the unnamed
 * trigger after writing the output. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of MeshCollider")]
    public class MeshColliderrendererGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable rendererOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderrendererGet()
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

            // A null input and a non-MeshCollider input both arrive here as false.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// The upcast to Component always succeeds for a non-null MeshCollider.
				rendererOut.Value = ((Component)currentobject).renderer;
                ActivateTrigger();
			}
        }
    }
}
