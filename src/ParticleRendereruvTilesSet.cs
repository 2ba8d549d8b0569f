namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : uvTiles [ParticleRenderer Set] // 
    // ------------------------------------------------- // 

    /// <summary>
    /// Sets uvTiles (Rect[]) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("uvTiles", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets uvTiles (Rect[]) property of ParticleRenderer")]
    public class ParticleRendereruvTilesSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = uvTiles
		public Variable uvTilesIn;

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
        /// Sets uvTiles (Rect[]) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// Null and wrong-typed inputs both become null and take the error branch.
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
				// This is a reference cast, so a null input passes through as a null array, while
				// any other type throws.
				ParticleRendererInRef.uvTiles = (Rect[])uvTilesIn.Value;
				// The renderer is forwarded after the assignment so that chained blocks act on the
				// same object.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
