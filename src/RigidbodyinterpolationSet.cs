/*
 * Applies the RigidbodyInterpolation on interpolationIn to the Rigidbody from RigidbodyIn and
 * forwards that Rigidbody on RigidbodyOut, reporting through errorMessage and Error when the
 * Rigidbody is null.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("interpolation", "UnityEngine/Rigidbody", ParentName="Rigidbody Set")]
	[VisualLogicBlockDescription("Sets interpolation (RigidbodyInterpolation) property of Rigidbody")]
	public class RigidbodyinterpolationSet: LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable interpolationIn;
        
		public Variable RigidbodyOut;
		
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			// Exit and Error are the two named outputs; In fires Error on a null Rigidbody and the
			// unnamed ActivateTrigger call on success.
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
			   rigidbody.interpolation = (UnityEngine.RigidbodyInterpolation)interpolationIn.Value;
			   RigidbodyOut.Value = rigidbody;
			   ActivateTrigger();
			}
		}
	}
}
