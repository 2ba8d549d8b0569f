using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads startDelay from a ParticleSystem input; a missing input fires Error instead of writing
	/// the output.
	/// </summary>
	[VisualLogicBlockDescription("Return startDelay (Single) property of ParticleSystem")]
	[VisualLogicBlock("startDelay","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	public class ParticleSystemstartDelayGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable startdelayOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemstartDelayGet()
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
			
			// The as cast gives null both for an empty input and for a value that is not a
			// ParticleSystem, so both go to Error.
			bool isNotNull = (instance != null);
			
			// checkForNull is true, so this branch runs exactly when instance is null.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Reached only with a non-null instance, so the property read cannot hit a null
				// reference.
				startdelayOut.Value = instance.startDelay;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
