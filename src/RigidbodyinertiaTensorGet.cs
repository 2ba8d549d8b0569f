/*
 * Reads inertiaTensor, the Rigidbody's diagonal inertia as a Vector3, into inertiatensorOut; a
 * null Rigidbody input instead produces an error message and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inertiaTensor", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return inertiaTensor (Vector3) property of Rigidbody")]
	public class RigidbodyinertiaTensorGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable inertiatensorOut;
		
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			bool errorCondition = true;
			var rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   // Only the success branch writes inertiatensorOut, so after an Error it keeps
			   // whatever it held before.
			   inertiatensorOut.Value = rigidbody.inertiaTensor;
			   ActivateTrigger();
			}
		}
	}
}
