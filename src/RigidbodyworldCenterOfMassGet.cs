/*
 * Reads the worldCenterOfMass Vector3 of the Rigidbody on RigidbodyIn into worldcenterofmassOut,
 * or sets errorMessage and fires Error when no Rigidbody is available.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldCenterOfMass", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return worldCenterOfMass (Vector3) property of Rigidbody")]
	public class RigidbodyworldCenterOfMassGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable worldcenterofmassOut;
		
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
				// The same fixed text covers both an empty input and one of another type.
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   // Unlike centerOfMass, which is local to the Rigidbody, this value is the center of
			   // mass in world space.
			   worldcenterofmassOut.Value = rigidbody.worldCenterOfMass;
			   ActivateTrigger();
			}
		}
	}
}
