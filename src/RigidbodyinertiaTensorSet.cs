/*
 * Sets the inertiaTensor Vector3 of the Rigidbody on RigidbodyIn from inertiaTensorIn, then
 * outputs the Rigidbody on RigidbodyOut; with no Rigidbody it writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inertiaTensor", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets inertiaTensor (Vector3) property of Rigidbody")]
	public class RigidbodyinertiaTensorSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable inertiaTensorIn;
        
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
			   // Setting the tensor happens before the output and the trigger, so if this cast
			   // throws, RigidbodyOut keeps its old value and no trigger fires.
			   rigidbody.inertiaTensor = (UnityEngine.Vector3)inertiaTensorIn.Value;
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
