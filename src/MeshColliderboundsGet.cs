/*
 * Copies the bounds of a MeshCollider, read through its Collider base, into boundsOut. The block
 * registers Exit and Error at initialization, and In() fires Error with a message on a null or
 * non-MeshCollider input, or fires the unnamed trigger after writing boundsOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return bounds (Bounds) property of MeshCollider")]
	[VisualLogicBlock("bounds", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
    public class MeshColliderboundsGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable boundsOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderboundsGet()
			: base() {
        }

		/// <summary>
		/// Error is registered by the same string that In() passes to ActivateTrigger.
		/// </summary>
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
				// Reached only when currentbool is true, because success never changes from true.
				boundsOut.Value = ((Collider)currentobject).bounds;
                ActivateTrigger();
			}
        }
    }
}
