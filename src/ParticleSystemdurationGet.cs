using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads duration from a ParticleSystem input; with no usable instance it fires Error and
	/// leaves durationOut untouched.
	/// </summary>
	[VisualLogicBlock("duration","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return duration (Single) property of ParticleSystem")]
	public class ParticleSystemdurationGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable durationOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemdurationGet()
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
			
			// False for an empty input or a value of another type, since as yields null.
			bool isNotNull = (instance != null);
			
			// checkForNull is true, so this branch is exactly the null case.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Runs only with a non-null instance.
				durationOut.Value = instance.duration;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
