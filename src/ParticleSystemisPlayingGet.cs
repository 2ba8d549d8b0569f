using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads isPlaying from a ParticleSystem input; with no usable instance it fires Error and
	/// leaves the output untouched.
	/// </summary>
	[VisualLogicBlockDescription("Return isPlaying (Boolean) property of ParticleSystem")]
	[VisualLogicBlock("isPlaying","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	public class ParticleSystemisPlayingGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable isplayingOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemisPlayingGet()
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
			
			// False when the input is empty or holds a non-ParticleSystem value, since as returns
			// null.
			bool isNotNull = (instance != null);
			
			// With checkForNull fixed to true, Error fires exactly when instance is null.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Runs only when instance is non-null.
				isplayingOut.Value = instance.isPlaying;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
