using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads isStopped from a ParticleSystem input; with no usable instance it fires Error and
	/// leaves the output untouched.
	/// </summary>
	[VisualLogicBlockDescription("Return isStopped (Boolean) property of ParticleSystem")]
	[VisualLogicBlock("isStopped","UnityEngine/ParticleSystem",ParentName="ParticleSystem Get")]
	public class ParticleSystemisStoppedGet : LogicBlock
	{
	
		// [DESIGNER VARIABLES]

		public Variable ParticleSystemIn;
		public Variable isstoppedOut;
		public Variable errorMessage;
		
		
		// [/DESIGNER VARIABLES]

		public ParticleSystemisStoppedGet()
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
			
			// False when the input is empty or not a ParticleSystem, because the as cast yields
			// null.
			bool isNotNull = (instance != null);
			
			// checkForNull is true, so this is the null case and goes to Error.
			if(isNotNull != checkForNull)
			{
				errorMessage.Value = (checkForNull ? "ParticleSystem is NULL" : "ParticleSystem is not NULL");
				ActivateTrigger ("Error");
			}
			else if(isNotNull==checkForNull)
			{
				
				// Reached only with a non-null instance.
				isstoppedOut.Value = instance.isStopped;
				
				
				ActivateTrigger();
			}
			
			// [/DESIGNER CODE - IN]
		}
	}
}
