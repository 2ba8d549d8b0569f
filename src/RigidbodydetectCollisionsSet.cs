/*
 * Sets detectCollisions on the Rigidbody from RigidbodyIn to the bool on detectCollisionsIn, then
 * passes the Rigidbody on through RigidbodyOut for use by later blocks.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("detectCollisions", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets detectCollisions (Boolean) property of Rigidbody")]
	public class RigidbodydetectCollisionsSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable detectCollisionsIn;
        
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
				// Set before Error fires so listeners can read it.
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   // If this cast throws, RigidbodyOut is left as it was and neither trigger fires.
			   rigidbody.detectCollisions = (bool)detectCollisionsIn.Value;
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
