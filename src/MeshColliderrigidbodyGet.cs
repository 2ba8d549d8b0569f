/*
 * Reads the rigidbody property through the MeshCollider's Component base and stores it in
 * rigidbodyOut. OnInitializeDefaultData registers Exit and Error. In() fires Error with a message
 * on a failed cast, or fires the unnamed trigger after writing the output. The class is marked
 * System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of MeshCollider")]
    public class MeshColliderrigidbodyGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable rigidbodyOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderrigidbodyGet()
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
				// The message is set before Error fires, so it is already available when the
				// trigger is activated.
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// rigidbodyOut is written only on this success path.
				rigidbodyOut.Value = ((Component)currentobject).rigidbody;
                ActivateTrigger();
			}
        }
    }
}
