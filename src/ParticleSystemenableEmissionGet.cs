using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads enableEmission from a ParticleSystem input; with no usable instance it fires Error and
	/// leaves the output untouched.
	/// </summary>
	[VisualLogicBlock("enableEmission","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	[VisualLogicBlockDescription("Return enableEmission (Boolean) property of ParticleSystem")]
	public class ParticleSystemenableEmissionGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable enableemissionOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemenableEmissionGet()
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
			
			// False when the input is empty or holds another type, since as yields null.
			bool isNotNull = (instance != null);
			
			// checkForNull is true, so Error fires exactly for a null instance.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Reached only when instance is non-null.
				enableemissionOut.Value = instance.enableEmission;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
