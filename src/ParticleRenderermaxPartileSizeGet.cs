namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ----------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : maxPartileSize [ParticleRenderer Get] // 
    // ----------------------------------------------------------- // 

    /// <summary>
    /// Return maxPartileSize (Single) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("maxPartileSize", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return maxPartileSize (Single) property of ParticleRenderer")]
    public class ParticleRenderermaxPartileSizeGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = maxPartileSize
		public Variable maxpartilesizeOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both output triggers are registered so the editor can wire each outcome.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return maxPartileSize (Single) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// Null and wrong-typed inputs both become null here and are reported as the same
			// error.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// Through the Unity equality on this type, a destroyed renderer also compares equal to
			// null.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The float is boxed as a value copy into the output, under the property name as
				// spelled.
				maxpartilesizeOut.Value = ParticleRendererInRef.maxPartileSize;
				ActivateTrigger();
			}
        }
                
              
    }
}
