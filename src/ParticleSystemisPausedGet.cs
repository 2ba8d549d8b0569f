using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads isPaused from a ParticleSystem input; with no usable instance it fires Error and
	/// leaves the output untouched.
	/// </summary>
	[VisualLogicBlock("isPaused","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return isPaused (Boolean) property of ParticleSystem")]
	public class ParticleSystemisPausedGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable ispausedOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemisPausedGet()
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
			
			// An empty input and a value of another type both give false here via the as cast.
			bool isNotNull = (instance != null);
			
			// Because checkForNull is true, this branch is taken only for a null instance.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Runs only when instance is non-null.
				ispausedOut.Value = instance.isPaused;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
