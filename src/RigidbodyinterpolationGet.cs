/*
 * Reads the RigidbodyInterpolation setting of the Rigidbody on RigidbodyIn into interpolationOut,
 * or sets errorMessage and fires Error when no Rigidbody arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("interpolation", "UnityEngine/Rigidbody", ParentName="Rigidbody Get")]
	[VisualLogicBlockDescription("Return interpolation (RigidbodyInterpolation) property of Rigidbody")]
	public class RigidbodyinterpolationGet: LogicBlock
	{
		public Variable RigidbodyIn;
        
		public Variable interpolationOut;
		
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
				// The message text is fixed and does not say whether the input was empty or of
				// another type.
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
			}
			else if(rigidbody != null == errorCondition)
			{
			   // The enum value is stored as-is; in Unity it is None, Interpolate or Extrapolate.
			   interpolationOut.Value = rigidbody.interpolation;
			   ActivateTrigger();
			}
		}
	}
}
