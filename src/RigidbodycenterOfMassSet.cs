/*
 * Writes the Vector3 on centerOfMassIn into the centerOfMass of the Rigidbody on RigidbodyIn, then
 * passes that same Rigidbody to RigidbodyOut so later blocks can keep working on it.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("centerOfMass", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets centerOfMass (Vector3) property of Rigidbody")]
	public class RigidbodycenterOfMassSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable centerOfMassIn;
        
		public Variable RigidbodyOut;
		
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
			   // If this cast throws, RigidbodyOut keeps its previous value and no trigger fires,
			   // since both steps come after it.
			   rigidbody.centerOfMass = (UnityEngine.Vector3)centerOfMassIn.Value;
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
