/*
 * Reads the centerOfMass Vector3 from the Rigidbody on RigidbodyIn and writes it to
 * centerofmassOut, or reports a message on the Error trigger when no Rigidbody is available.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("centerOfMass", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return centerOfMass (Vector3) property of Rigidbody")]
	public class RigidbodycenterOfMassGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable centerofmassOut;
		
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
			// With errorCondition true, this reduces to rigidbody == null and the else-if to its
			// negation, so each call fires exactly one trigger.
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   centerofmassOut.Value = rigidbody.centerOfMass;
			   ActivateTrigger();
			}
		}
	}
}
