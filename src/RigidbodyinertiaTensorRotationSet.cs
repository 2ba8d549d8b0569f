/*
 * Writes the Quaternion from inertiaTensorRotationIn into the inertiaTensorRotation of the
 * Rigidbody on RigidbodyIn and forwards that Rigidbody to RigidbodyOut; a missing Rigidbody takes
 * the Error path instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inertiaTensorRotation", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets inertiaTensorRotation (Quaternion) property of Rigidbody")]
	public class RigidbodyinertiaTensorRotationSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable inertiaTensorRotationIn;
        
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
			// Another input type becomes null here and is reported too.
			var rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   rigidbody.inertiaTensorRotation = (UnityEngine.Quaternion)inertiaTensorRotationIn.Value;
			   // RigidbodyOut receives the same object, not a copy, so later blocks see the
			   // rotation just set.
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
