/*
 * Copies the detectCollisions flag of the Rigidbody on RigidbodyIn into detectcollisionsOut, or
 * puts a message in errorMessage and fires Error when no Rigidbody is present.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("detectCollisions", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return detectCollisions (Boolean) property of Rigidbody")]
	public class RigidbodydetectCollisionsGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable detectcollisionsOut;
		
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
			// A destroyed Rigidbody also compares equal to null through Unity's overloaded
			// operator, so it is reported here rather than read.
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   detectcollisionsOut.Value = rigidbody.detectCollisions;
			   ActivateTrigger();
			}
		}
	}
}
