using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets loop on a ParticleSystem and passes the instance on; with no usable instance it fires
	/// Error and nothing is written.
	/// </summary>
	[VisualLogicBlock("loop","UnityEngine/ParticleSystem",ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets loop (Boolean) property of ParticleSystem")]
	public class ParticleSystemloopSet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable loopIn;
		public Variable ParticleSystemOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemloopSet()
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
			
			// False for an empty input or a value of another type, because of the as cast.
			bool isNotNull = (instance != null);
			
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Unboxing needs a boxed bool; any other boxed type throws InvalidCastException.
				instance.loop = (System.Boolean)loopIn.Value;
				

				// Set only after the write, so the output carries the changed instance.
				ParticleSystemOut.Value=instance;
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
