using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets playbackSpeed on a ParticleSystem and passes the instance on; with no usable instance
	/// it fires Error and nothing changes.
	/// </summary>
	[VisualLogicBlockDescription("Sets playbackSpeed (Single) property of ParticleSystem")]
	[VisualLogicBlock("playbackSpeed","UnityEngine/ParticleSystem",ParentName="ParticleSystem Set")]
	public class ParticleSystemplaybackSpeedSet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable playbackSpeedIn;
		public Variable ParticleSystemOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemplaybackSpeedSet()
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
			
			// False for an empty input or a value of another type.
			bool isNotNull = (instance != null);
			
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Unboxing needs a boxed float exactly; a boxed int such as 2 throws
				// InvalidCastException, so the output is never set.
				instance.playbackSpeed = (System.Single)playbackSpeedIn.Value;
				

				// Assigned after the write, so downstream blocks see the new speed.
				ParticleSystemOut.Value=instance;
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
