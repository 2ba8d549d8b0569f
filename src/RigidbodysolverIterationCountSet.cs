/*
 * Sets solverIterationCount on the Rigidbody from RigidbodyIn to the int on solverIterationCountIn
 * and forwards the Rigidbody to RigidbodyOut, with errorMessage and Error used when the Rigidbody
 * is null.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("solverIterationCount", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets solverIterationCount (Int32) property of Rigidbody")]
	public class RigidbodysolverIterationCountSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable solverIterationCountIn;
        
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
			   // For example an input of 6 sets the count to 6; no range check is made here, so
			   // the value goes to the Rigidbody as given.
			   rigidbody.solverIterationCount = (int)solverIterationCountIn.Value;
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
