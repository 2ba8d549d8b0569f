/*
 * Sets useConeFriction on the Rigidbody from RigidbodyIn to the bool on useConeFrictionIn and
 * forwards the Rigidbody to RigidbodyOut, or reports a null Rigidbody through errorMessage and
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useConeFriction", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets useConeFriction (Boolean) property of Rigidbody")]
	public class RigidbodyuseConeFrictionSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable useConeFrictionIn;
        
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
			   // If this cast throws, RigidbodyOut is left as it was and neither trigger fires,
			   // since both follow this line.
			   rigidbody.useConeFriction = (bool)useConeFrictionIn.Value;
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
