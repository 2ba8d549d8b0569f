using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets enableEmission on a ParticleSystem and passes the instance on; with no usable instance
	/// it fires Error and nothing is written.
	/// </summary>
	[VisualLogicBlock("enableEmission","UnityEngine/ParticleSystem",ParentName="ParticleSystem Set")]
	[VisualLogicBlockDescription("Sets enableEmission (Boolean) property of ParticleSystem")]
	public class ParticleSystemenableEmissionSet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable enableEmissionIn;
		public Variable ParticleSystemOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemenableEmissionSet()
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
				
				// Unboxing requires a boxed bool; any other boxed type throws InvalidCastException
				// before the output is assigned.
				instance.enableEmission = (System.Boolean)enableEmissionIn.Value;
				

				// Written after the property, so the output carries the changed instance.
				ParticleSystemOut.Value=instance;
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
