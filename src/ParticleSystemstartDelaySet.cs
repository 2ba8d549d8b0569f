using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes startDelay on a ParticleSystem and passes the same instance on; a missing input fires
	/// Error and nothing is set.
	/// </summary>
	[VisualLogicBlockDescription("Sets startDelay (Single) property of ParticleSystem")]
	[VisualLogicBlock("startDelay","UnityEngine/ParticleSystem",ParentName="ParticleSystem Set")]
	public class ParticleSystemstartDelaySet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable startDelayIn;
		public Variable ParticleSystemOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemstartDelaySet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// If true, we will check if the value is NULL
			// If false, we will check if the value is not NULL
			bool checkForNull = true;
			
			// [DESIGNER CODE - IN]
			var instance = ParticleSystemIn.Value as ParticleSystem;
			
			// A wrong type and a null both end up false here, because of the as cast.
			bool isNotNull = (instance != null);
			
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Unboxing needs a boxed float exactly; a boxed int or double throws
				// InvalidCastException here.
				instance.startDelay = (System.Single)startDelayIn.Value;
				

				// Output is set only after the write succeeds, so later blocks see the updated
				// instance.
				ParticleSystemOut.Value=instance;
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
