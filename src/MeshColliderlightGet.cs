/*
 * Reads the light property through the MeshCollider's Component base into lightOut. In() turns a
 * failed cast into an error message plus the Error trigger, and a successful one into an output
 * value plus the unnamed trigger. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return light (Light) property of MeshCollider")]
	[VisualLogicBlock("light", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[System.Obsolete]
    public class MeshColliderlightGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable lightOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderlightGet()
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

            // currentbool is false for a null Value and for a Value of any other type.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// lightOut is written only on this path and before the trigger fires.
				lightOut.Value = ((Component)currentobject).light;
                ActivateTrigger();
			}
        }
    }
}
