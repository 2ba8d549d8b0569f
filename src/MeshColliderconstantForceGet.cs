/*
 * Reads the constantForce property through the MeshCollider's Component base and stores it in
 * constantforceOut. OnInitializeDefaultData registers Exit and Error, and In() fires Error with a
 * message when the input is not a MeshCollider. Otherwise it fires the unnamed trigger after
 * writing the output. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("constantForce", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of MeshCollider")]
    public class MeshColliderconstantForceGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable constantforceOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderconstantForceGet()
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
			// Null and wrongly typed inputs are not told apart; both give false here.
			bool currentbool = currentobject != null;

            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// constantforceOut is written only on this path.
				constantforceOut.Value = ((Component)currentobject).constantForce;
                ActivateTrigger();
			}
        }
    }
}
