/*
 * Reads the transform property through the MeshCollider's Component base into transformOut. In()
 * fires Error with a message when the input does not cast to MeshCollider, and otherwise fires the
 * unnamed trigger after writing the output. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return transform (Transform) property of MeshCollider")]
    public class MeshCollidertransformGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable transformOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollidertransformGet()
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

            // currentbool is false for a null Value and for a Value of another type alike.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// transformOut is written only on this path and before the trigger fires.
				transformOut.Value = ((Component)currentobject).transform;
                ActivateTrigger();
			}
        }
    }
}
