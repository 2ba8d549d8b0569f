/*
 * Sets the rotation of the Rigidbody on RigidbodyIn to the Quaternion on rotationIn and forwards
 * the same Rigidbody to RigidbodyOut, or reports a missing Rigidbody via errorMessage and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rotation", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets rotation (Quaternion) property of Rigidbody")]
	public class RigidbodyrotationSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable rotationIn;
        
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
				// Filled before Error fires so its listeners can read it.
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   rigidbody.rotation = (UnityEngine.Quaternion)rotationIn.Value;
			   // The output is the same Rigidbody object, already carrying the new rotation.
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
