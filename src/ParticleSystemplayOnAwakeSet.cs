using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets playOnAwake on a ParticleSystem and passes the instance on; with no usable instance it
	/// fires Error and nothing changes.
	/// </summary>
	[VisualLogicBlockDescription("Sets playOnAwake (Boolean) property of ParticleSystem")]
	[VisualLogicBlock("playOnAwake","UnityEngine/ParticleSystem",ParentName="ParticleSystem Set")]
	public class ParticleSystemplayOnAwakeSet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable playOnAwakeIn;
		public Variable ParticleSystemOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemplayOnAwakeSet()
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
			
			// False for an empty input or a non-ParticleSystem value.
			bool isNotNull = (instance != null);
			
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Unboxing needs a boxed bool exactly; another boxed type throws
				// InvalidCastException before the output is set.
				instance.playOnAwake = (System.Boolean)playOnAwakeIn.Value;
				

				// Written after the property, so the next block gets the updated instance.
				ParticleSystemOut.Value=instance;
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
