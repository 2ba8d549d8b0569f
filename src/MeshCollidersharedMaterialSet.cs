/*
 * Assigns a PhysicMaterial from sharedMaterialIn to the Collider sharedMaterial property of a
 * MeshCollider, then forwards the same collider on MeshColliderOut. A failed input cast writes
 * errorMessage and fires Error. On success, the assignment comes first, then the output, then the
 * unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Set")]
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of MeshCollider")]
    public class MeshCollidersharedMaterialSet : LogicBlock
    {
		public Variable MeshColliderIn;
		public Variable sharedMaterialIn;
	
		public Variable MeshColliderOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollidersharedMaterialSet()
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
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
	            ((Collider)currentobject).sharedMaterial = (PhysicMaterial)sharedMaterialIn.Value;
				
				// The PhysicMaterial cast above passes a null Value through but throws
				// InvalidCastException for any other type, so in that case this output and the
				// trigger are skipped.
				MeshColliderOut.Value = currentobject;
                ActivateTrigger();
			}
        }
    };
}
