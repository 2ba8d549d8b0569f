/*
 * Reads the useConeFriction bool of the Rigidbody on RigidbodyIn into useconefrictionOut, or fills
 * errorMessage and fires Error when no Rigidbody is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useConeFriction", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return useConeFriction (Boolean) property of Rigidbody")]
	public class RigidbodyuseConeFrictionGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable useconefrictionOut;
		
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
			// The as cast maps a value of any non-Rigidbody type to null, so it reaches the same
			// Error branch as an empty input.
			var rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   useconefrictionOut.Value = rigidbody.useConeFriction;
			   ActivateTrigger();
			}
		}
	}
}
