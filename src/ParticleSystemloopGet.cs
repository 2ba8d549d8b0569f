using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads loop from a ParticleSystem input; with no usable instance it fires Error and leaves
	/// loopOut untouched.
	/// </summary>
	[VisualLogicBlock("loop","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return loop (Boolean) property of ParticleSystem")]
	public class ParticleSystemloopGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable loopOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemloopGet()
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
			
			// False for an empty input or a non-ParticleSystem value, since as yields null.
			bool isNotNull = (instance != null);
			
			// checkForNull is true, so Error fires exactly when instance is null.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Runs only with a non-null instance.
				loopOut.Value = instance.loop;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
