namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ------------------------------------------------------------ // 
    // VISUAL LOGIC BLOCK : uvAnimationCycles [ParticleRenderer Get] // 
    // ------------------------------------------------------------ // 

    /// <summary>
    /// Return uvAnimationCycles (Single) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("uvAnimationCycles", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return uvAnimationCycles (Single) property of ParticleRenderer")]
    public class ParticleRendereruvAnimationCyclesGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = uvAnimationCycles
		public Variable uvanimationcyclesOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both "Exit" and "Error" are registered so the editor can wire each outcome.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return uvAnimationCycles (Single) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// The "as" cast yields null for a missing input and also for one of another type, and
			// both are routed to Error.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The Unity equality on this type makes a destroyed renderer count as null too.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The Single is boxed into the output as a value, so it does not follow later
				// changes to the renderer.
				uvanimationcyclesOut.Value = ParticleRendererInRef.uvAnimationCycles;
				ActivateTrigger();
			}
        }
                
              
    }
}
