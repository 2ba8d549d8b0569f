/*
 * Returns the inertiaTensorRotation quaternion of the Rigidbody given on RigidbodyIn through
 * inertiatensorrotationOut, or sets errorMessage and fires Error when that input is not a
 * Rigidbody.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inertiaTensorRotation", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return inertiaTensorRotation (Quaternion) property of Rigidbody")]
	public class RigidbodyinertiaTensorRotationGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable inertiatensorrotationOut;
		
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
			// With errorCondition true this is a plain null test, and the else-if is its opposite,
			// so one trigger fires per call.
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   inertiatensorrotationOut.Value = rigidbody.inertiaTensorRotation;
			   ActivateTrigger();
			}
		}
	}
}
