/*
 * Reads the sharedMaterial of a MeshCollider through its Collider base into sharedmaterialOut. A
 * null or non-MeshCollider input sets errorMessage and fires the Error trigger registered at
 * initialization. Otherwise the output is written and then the unnamed trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of MeshCollider")]
    public class MeshCollidersharedMaterialGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable sharedmaterialOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollidersharedMaterialGet()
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

            // The same message covers both a null Value and a Value of another type.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// Reached only when the cast succeeded, since success is always true.
				sharedmaterialOut.Value = ((Collider)currentobject).sharedMaterial;
                ActivateTrigger();
			}
        }
    }
}
