/*
 * Reads the PhysicMaterial in the material property of a MeshCollider, through its Collider base,
 * into materialOut. OnInitializeDefaultData registers Exit and Error. In() fires Error with a
 * message when the input does not cast, or fires the unnamed trigger after writing the output.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return material (PhysicMaterial) property of MeshCollider")]
    public class MeshCollidermaterialGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable materialOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollidermaterialGet()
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

            // The error branch leaves materialOut unwritten.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// success never changes from true, so this runs exactly when currentobject is
				// non-null.
				materialOut.Value = ((Collider)currentobject).material;
                ActivateTrigger();
			}
        }
    }
}
