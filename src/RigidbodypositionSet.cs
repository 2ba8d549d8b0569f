/*
 * Moves the Rigidbody on RigidbodyIn to the Vector3 on positionIn by setting its position, then
 * passes the Rigidbody to RigidbodyOut; a null Rigidbody yields errorMessage and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("position", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets position (Vector3) property of Rigidbody")]
	public class RigidbodypositionSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable positionIn;
        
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
			   // The position is set before RigidbodyOut and the trigger, so if this cast throws,
			   // RigidbodyOut is not written and no trigger fires.
			   rigidbody.position = (UnityEngine.Vector3)positionIn.Value;
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
