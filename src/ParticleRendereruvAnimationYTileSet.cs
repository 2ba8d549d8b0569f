namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// --------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : uvAnimationYTile [ParticleRenderer Set] // 
    // --------------------------------------------------------- // 

    /// <summary>
    /// Sets uvAnimationYTile (Int32) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("uvAnimationYTile", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets uvAnimationYTile (Int32) property of ParticleRenderer")]
    public class ParticleRendereruvAnimationYTileSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = uvAnimationYTile
		public Variable uvAnimationYTileIn;

		// [OUTPUT] Result = ParticleRenderer
		public Variable ParticleRendererOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered up front so either outcome can be wired in the editor.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Sets uvAnimationYTile (Int32) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A wrong type and a null input both give null here and so report the same error
			// message.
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
				// The input must hold a boxed Int32 exactly; another numeric type or null throws
				// on unboxing rather than being converted.
				ParticleRendererInRef.uvAnimationYTile = (int)uvAnimationYTileIn.Value;
				// The changed renderer itself is forwarded, not a copy, so the next block acts on
				// the same object.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
