/*
 * Reads the world-space position Vector3 of the Rigidbody on RigidbodyIn into positionOut, or
 * writes errorMessage and fires Error when the input holds no Rigidbody.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("position", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return position (Vector3) property of Rigidbody")]
	public class RigidbodypositionGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable positionOut;
		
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
			   // Vector3 is a struct, so positionOut receives a snapshot that does not follow
			   // later movement.
			   positionOut.Value = rigidbody.position;
			   ActivateTrigger();
			}
		}
	}
}
