/*
 * Reads the collisionDetectionMode enum of the Rigidbody on RigidbodyIn into
 * collisiondetectionmodeOut, or fills errorMessage and fires Error when the input holds no
 * Rigidbody.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collisionDetectionMode", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return collisionDetectionMode (CollisionDetectionMode) property of Rigidbody")]
	public class RigidbodycollisionDetectionModeGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable collisiondetectionmodeOut;
		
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
			// The as cast turns a value of another type, such as a Transform, into null, so a
			// wrong type takes the Error path like an empty input.
			var rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   collisiondetectionmodeOut.Value = rigidbody.collisionDetectionMode;
			   ActivateTrigger();
			}
		}
	}
}
