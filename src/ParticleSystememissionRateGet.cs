using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads emissionRate from a ParticleSystem input; with no usable instance it fires Error and
	/// leaves the output untouched.
	/// </summary>
	[VisualLogicBlockDescription("Return emissionRate (Single) property of ParticleSystem")]
	[VisualLogicBlock("emissionRate","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	public class ParticleSystememissionRateGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable emissionrateOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystememissionRateGet()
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
			
			// False for an empty input or a non-ParticleSystem value, because of the as cast.
			bool isNotNull = (instance != null);
			
			// With checkForNull true, this branch is taken only when instance is null.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Runs only with a non-null instance.
				emissionrateOut.Value = instance.emissionRate;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
