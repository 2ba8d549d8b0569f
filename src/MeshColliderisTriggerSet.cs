/*
 * Sets the Collider isTrigger flag on a MeshCollider from isTriggerIn and hands the collider on
 * through MeshColliderOut. A null or non-MeshCollider input fires Error with a message. On
 * success, the flag is assigned before the output is set and the unnamed trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of MeshCollider")]
	[VisualLogicBlock("isTrigger", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Set")]
    public class MeshColliderisTriggerSet : LogicBlock
    {
		public Variable MeshColliderIn;
		public Variable isTriggerIn;
	
		public Variable MeshColliderOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderisTriggerSet()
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
	            ((Collider)currentobject).isTrigger = (bool)isTriggerIn.Value;
				
				// The bool cast above throws when isTriggerIn.Value is null or not a bool, so in
				// that case neither this assignment nor either trigger runs.
				MeshColliderOut.Value = currentobject;
                ActivateTrigger();
			}
        }
    };
}
