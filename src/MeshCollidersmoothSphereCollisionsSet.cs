/*
 * Writes a boolean from smoothSphereCollisionsIn to the smoothSphereCollisions property of a
 * MeshCollider and passes the collider on through MeshColliderOut. The property belongs to
 * MeshCollider itself, so the block is in the plain MeshCollider Set group. A failed input cast
 * writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("smoothSphereCollisions", "UnityEngine/MeshCollider", ParentName="MeshCollider Set")]
    [VisualLogicBlockDescription("Sets smoothSphereCollisions (Boolean) property of MeshCollider")]
    public class MeshCollidersmoothSphereCollisionsSet : LogicBlock
    {
		public Variable MeshColliderIn;
		public Variable smoothSphereCollisionsIn;
	
		public Variable MeshColliderOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollidersmoothSphereCollisionsSet()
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
	            // Unboxing needs a boxed bool: a null Value throws NullReferenceException and
	            // another type throws InvalidCastException, and either way no trigger fires.
	            currentobject.smoothSphereCollisions = (bool)smoothSphereCollisionsIn.Value;
				
				// The collider that was just modified is forwarded, not a new object.
				MeshColliderOut.Value = currentobject;
                ActivateTrigger();
			}
        }
    };
}
