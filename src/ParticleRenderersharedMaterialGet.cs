namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// -------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : sharedMaterial [ParticleRenderer Get] // 
    // -------------------------------------------------------- // 

    /// <summary>
    /// Return sharedMaterial (Material) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("sharedMaterial", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (Material) property of ParticleRenderer")]
    public class ParticleRenderersharedMaterialGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = sharedMaterial
		public Variable sharedmaterialOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both "Exit" and "Error" are registered so each outcome can be wired.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return sharedMaterial (Material) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// The "as" cast gives null for a missing input and for a wrong type, and both go to
			// Error.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The Unity equality on this type also treats a destroyed renderer as null.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// Unlike "material", reading "sharedMaterial" makes no per-renderer copy, so
				// editing the output affects every renderer that uses it.
				sharedmaterialOut.Value = ParticleRendererInRef.sharedMaterial;
				ActivateTrigger();
			}
        }
                
              
    }
}
