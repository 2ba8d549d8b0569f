namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ---------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : receiveShadows [ParticleRenderer Get] // 
    // ---------------------------------------------------------- // 

    /// <summary>
    /// Return receiveShadows (Boolean) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("receiveShadows", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return receiveShadows (Boolean) property of ParticleRenderer")]
    public class ParticleRendererreceiveShadowsGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = receiveShadows
		public Variable receiveshadowsOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both "Exit" and "Error" are registered so each result can be wired.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return receiveShadows (Boolean) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// Null and wrong-typed inputs both give null here and go to the Error trigger.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// A destroyed renderer also compares equal to null through the Unity equality.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The Boolean is boxed into the output as a snapshot of the current setting.
				receiveshadowsOut.Value = ParticleRendererInRef.receiveShadows;
				ActivateTrigger();
			}
        }
                
              
    }
}
