/*
 * Exposes the particleSystem property of the MonoBehaviour in MonoBehaviourIn through
 * particlesystemOut, firing Error with a message when the input is null or of another type.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/MonoBehaviour",
		ParentName="[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of MonoBehaviour")]
	public class MonoBehaviourparticleSystemGet : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MonoBehaviourIn;
		public Variable particlesystemOut;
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
			bool HasError = Instance==null;

			if (HasError)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
				// The return leaves particlesystemOut at its previous value.
				return;
			}
			
			if (HasError != TRUE)
			{
				// Only the input is validated; the property's result, null included, is written
				// out before the unnamed trigger fires.
				particlesystemOut.Value = Instance.particleSystem;
				ActivateTrigger();
			}

		} 
	}
}
