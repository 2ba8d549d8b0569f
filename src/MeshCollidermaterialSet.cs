/*
 * Assigns a PhysicMaterial from materialIn to the Collider material property of a MeshCollider and
 * forwards the collider through MeshColliderOut. A null or non-MeshCollider input writes
 * errorMessage and fires Error. On success, the property is assigned before the output is set and
 * the unnamed trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Set")]
    [VisualLogicBlockDescription("Sets material (PhysicMaterial) property of MeshCollider")]
    public class MeshCollidermaterialSet : LogicBlock
    {
		public Variable MeshColliderIn;
		public Variable materialIn;
	
		public Variable MeshColliderOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollidermaterialSet()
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
	            ((Collider)currentobject).material = (PhysicMaterial)materialIn.Value;
				
				// The PhysicMaterial cast above lets a null Value through but throws
				// InvalidCastException for any other type, and in that case neither this line nor
				// a trigger runs.
				MeshColliderOut.Value = currentobject;
                ActivateTrigger();
			}
        }
    };
}
