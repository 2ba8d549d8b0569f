using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads time from a ParticleSystem input; with no usable instance it fires Error and leaves
	/// timeOut untouched.
	/// </summary>
	[VisualLogicBlockDescription("Return time (Single) property of ParticleSystem")]
	[VisualLogicBlock("time","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	public class ParticleSystemtimeGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable timeOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemtimeGet()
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
			
			// False both for an empty input and for a value that is not a ParticleSystem.
			bool isNotNull = (instance != null);
			
			// Because checkForNull is true, Error fires only for a null instance.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Reached only with a non-null instance.
				timeOut.Value = instance.time;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
