namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ----------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : maxPartileSize [ParticleRenderer Set] // 
    // ----------------------------------------------------------- // 

    /// <summary>
    /// Sets maxPartileSize (Single) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("maxPartileSize", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets maxPartileSize (Single) property of ParticleRenderer")]
    public class ParticleRenderermaxPartileSizeSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = maxPartileSize
		public Variable maxPartileSizeIn;

		// [OUTPUT] Result = ParticleRenderer
		public Variable ParticleRendererOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered up front so each outcome can be wired.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Sets maxPartileSize (Single) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A missing input and a wrong-typed input both yield null and go to Error.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// A destroyed renderer also counts as null under the Unity equality.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// Only a boxed float unboxes here; a boxed double or int throws, and a null input
				// throws as well.
				ParticleRendererInRef.maxPartileSize = (float)maxPartileSizeIn.Value;
				// The same renderer object is passed on so later blocks observe the new size
				// limit.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
