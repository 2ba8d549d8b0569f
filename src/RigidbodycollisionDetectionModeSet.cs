/*
 * Sets the collisionDetectionMode of the Rigidbody on RigidbodyIn from collisionDetectionModeIn
 * and forwards the Rigidbody to RigidbodyOut; a missing Rigidbody instead yields an error message
 * and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collisionDetectionMode", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets collisionDetectionMode (CollisionDetectionMode) property of Rigidbody")]
	public class RigidbodycollisionDetectionModeSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable collisionDetectionModeIn;
        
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
				// Written before Error fires, so blocks on that trigger can read it.
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   rigidbody.collisionDetectionMode = (UnityEngine.CollisionDetectionMode)collisionDetectionModeIn.Value;
			   // The Rigidbody is forwarded only after the property is set, so blocks reading
			   // RigidbodyOut see the new mode.
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
