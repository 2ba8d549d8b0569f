/*
 * Reads the enabled flag of a MeshCollider through its Collider base into enabledOut. In() fires
 * Error with a message on a null or non-MeshCollider input, or fires the unnamed trigger after
 * writing the flag. Exit and Error are registered by name in OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of MeshCollider")]
	[VisualLogicBlock("enabled", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
    public class MeshColliderenabledGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable enabledOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderenabledGet()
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

            // The error path leaves enabledOut unwritten.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// Only reached when the cast succeeded, since success is always true.
				enabledOut.Value = ((Collider)currentobject).enabled;
                ActivateTrigger();
			}
        }
    }
}
