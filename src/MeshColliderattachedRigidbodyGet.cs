/*
 * Exposes the attachedRigidbody of a MeshCollider, read through its Collider base, on
 * attachedrigidbodyOut. A missing or wrong-typed input sets errorMessage and fires the Error
 * trigger registered in OnInitializeDefaultData. Otherwise the output is written first and the
 * unnamed trigger fires after it.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("attachedRigidbody", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of MeshCollider")]
    public class MeshColliderattachedRigidbodyGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable attachedrigidbodyOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderattachedRigidbodyGet()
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
				// This branch never writes attachedrigidbodyOut.
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// success is always true, so this branch runs exactly when the cast above produced
				// a MeshCollider.
				attachedrigidbodyOut.Value = ((Collider)currentobject).attachedRigidbody;
                ActivateTrigger();
			}
        }
    }
}
