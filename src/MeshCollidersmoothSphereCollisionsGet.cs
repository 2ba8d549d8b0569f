/*
 * Reads the smoothSphereCollisions flag, a member of MeshCollider itself, into
 * smoothspherecollisionsOut. Because no base-class cast is needed, the block sits in the plain
 * MeshCollider Get group. A null or wrongly typed input sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return smoothSphereCollisions (Boolean) property of MeshCollider")]
	[VisualLogicBlock("smoothSphereCollisions", "UnityEngine/MeshCollider", ParentName="MeshCollider Get")]
    public class MeshCollidersmoothSphereCollisionsGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable smoothspherecollisionsOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollidersmoothSphereCollisionsGet()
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

            // The error path leaves smoothspherecollisionsOut unwritten.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// success is fixed at true, so this runs exactly when the cast produced a
				// MeshCollider.
				smoothspherecollisionsOut.Value = currentobject.smoothSphereCollisions;
                ActivateTrigger();
			}
        }
    };
}
