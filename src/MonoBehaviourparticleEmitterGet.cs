/*
 * Hands the particleEmitter property of an incoming MonoBehaviour to particleemitterOut, or sets
 * errorMessage and fires the Error trigger when no MonoBehaviour arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/MonoBehaviour",
		ParentName="[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of MonoBehaviour")]
	[System.Obsolete()]
	public class MonoBehaviourparticleEmitterGet : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MonoBehaviourIn;
		public Variable particleemitterOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}	
		
		[EntryTrigger] 
		public void In() 
		{						
			const bool TRUE = true;
			MonoBehaviour Instance = MonoBehaviourIn.Value as MonoBehaviour;
			// HasError is fixed once here; after the early return it is false, so the second if
			// always runs for a non-null input.
			bool HasError = Instance==null;
			
			if (HasError)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (HasError != TRUE)
			{
				// No check follows this read, so a null property value is still written out.
				particleemitterOut.Value = Instance.particleEmitter;
				ActivateTrigger();
			}
		} 
	}
}
