/*
 * Sets the Collider enabled flag on a MeshCollider from enabledIn and forwards the collider on
 * MeshColliderOut. A failed input cast writes errorMessage and fires Error. On success, the
 * property is assigned first, then the output is set, then the unnamed trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of MeshCollider")]
	[VisualLogicBlock("enabled", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Set")]
    public class MeshColliderenabledSet : LogicBlock
    {
		public Variable MeshColliderIn;
		public Variable enabledIn;
	
		public Variable MeshColliderOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderenabledSet()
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
	            ((Collider)currentobject).enabled = (bool)enabledIn.Value;
				
				// The cast of enabledIn.Value to bool above throws if Value is null or not a bool,
				// so this line and the trigger are skipped in that case.
				MeshColliderOut.Value = currentobject;
                ActivateTrigger();
			}
        }
    };
}
