/*
 * Reads the isTrigger flag of a MeshCollider through its Collider base into istriggerOut.
 * OnInitializeDefaultData registers Exit and Error. In() fires Error with a message for a null or
 * wrongly typed input, or fires the unnamed trigger after writing the flag.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isTrigger", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of MeshCollider")]
    public class MeshColliderisTriggerGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable istriggerOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderisTriggerGet()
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

            // The message does not say whether the input was null or of another type.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// Reached only when the cast succeeded, because success is fixed at true.
				istriggerOut.Value = ((Collider)currentobject).isTrigger;
                ActivateTrigger();
			}
        }
    }
}
