using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets time on a ParticleSystem and passes the instance on; with no usable instance it fires
	/// Error and nothing is written.
	/// </summary>
	[VisualLogicBlock("time","UnityEngine/ParticleSystem",ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets time (Single) property of ParticleSystem")]
	public class ParticleSystemtimeSet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable timeIn;
		public Variable ParticleSystemOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemtimeSet()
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
			
			// The as cast makes an empty input and a wrong type both null, so both give false
			// here.
			bool isNotNull = (instance != null);
			
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Unboxing requires a boxed float; a boxed double such as 1.0 throws
				// InvalidCastException.
				instance.time = (System.Single)timeIn.Value;
				

				// Set only once the write succeeds.
				ParticleSystemOut.Value=instance;
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
