/*
 * Reads the solverIterationCount integer of the Rigidbody on RigidbodyIn into
 * solveriterationcountOut, or sets errorMessage and fires Error when the input is not a Rigidbody.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("solverIterationCount", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return solverIterationCount (Int32) property of Rigidbody")]
	public class RigidbodysolverIterationCountGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable solveriterationcountOut;
		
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
			// errorCondition is true, so this is the null test and the else-if its opposite;
			// exactly one of the two triggers fires per call.
			if(rigidbody == null == errorCondition)
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   solveriterationcountOut.Value = rigidbody.solverIterationCount;
			   ActivateTrigger();
			}
		}
	}
}
