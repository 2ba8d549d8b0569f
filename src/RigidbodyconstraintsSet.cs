/*
 * Applies the RigidbodyConstraints value from constraintsIn to the Rigidbody on RigidbodyIn and
 * hands the same Rigidbody to RigidbodyOut, or reports a null Rigidbody through errorMessage and
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constraints", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets constraints (RigidbodyConstraints) property of Rigidbody")]
	public class RigidbodyconstraintsSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable constraintsIn;
        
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
			   // RigidbodyConstraints is a flags enum, so one value can combine several frozen
			   // axes; it is assigned whole, replacing rather than adding to the current
			   // constraints.
			   rigidbody.constraints = (UnityEngine.RigidbodyConstraints)constraintsIn.Value;
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
