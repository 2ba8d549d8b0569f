/*
 * Reads the rotation Quaternion of the Rigidbody on RigidbodyIn into rotationOut, or writes
 * errorMessage and fires Error when no Rigidbody is present.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rotation", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return rotation (Quaternion) property of Rigidbody")]
	public class RigidbodyrotationGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable rotationOut;
		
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
			// Unity's overloaded == also treats a destroyed Rigidbody as null, so such a body is
			// reported instead of read.
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   rotationOut.Value = rigidbody.rotation;
			   ActivateTrigger();
			}
		}
	}
}
