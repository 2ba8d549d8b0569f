namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ------------------------------------------------------------ // 
    // VISUAL LOGIC BLOCK : uvAnimationCycles [ParticleRenderer Set] // 
    // ------------------------------------------------------------ // 

    /// <summary>
    /// Sets uvAnimationCycles (Single) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("uvAnimationCycles", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets uvAnimationCycles (Single) property of ParticleRenderer")]
    public class ParticleRendereruvAnimationCyclesSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = uvAnimationCycles
		public Variable uvAnimationCyclesIn;

		// [OUTPUT] Result = ParticleRenderer
		public Variable ParticleRendererOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered so either outcome of In can be connected.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Sets uvAnimationCycles (Single) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A null input and an input of the wrong type both end up null here and take the Error
			// branch.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The overloaded Unity equality also sends a destroyed renderer down the error path.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The value must be a boxed float; a boxed int or double, for example 2 rather
				// than 2f, throws on unboxing, and so does null.
				ParticleRendererInRef.uvAnimationCycles = (float)uvAnimationCyclesIn.Value;
				// The renderer is forwarded after the write so that chained blocks see the updated
				// cycle count.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
