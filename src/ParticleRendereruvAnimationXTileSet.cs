namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// --------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : uvAnimationXTile [ParticleRenderer Set] // 
    // --------------------------------------------------------- // 

    /// <summary>
    /// Sets uvAnimationXTile (Int32) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("uvAnimationXTile", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets uvAnimationXTile (Int32) property of ParticleRenderer")]
    public class ParticleRendereruvAnimationXTileSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = uvAnimationXTile
		public Variable uvAnimationXTileIn;

		// [OUTPUT] Result = ParticleRenderer
		public Variable ParticleRendererOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both output triggers are registered here so the editor can wire "Exit" and "Error"
		/// before the block ever runs.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Sets uvAnimationXTile (Int32) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// The "as" cast gives null both for a missing input and for an input of another type,
			// so either case ends on the Error trigger.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The comparison uses the overloaded Unity equality on ParticleRenderer, so a
			// destroyed renderer also counts as null here.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// Unboxing needs the exact boxed type: a boxed long or float in the input throws
				// instead of converting, and a null input throws too.
				ParticleRendererInRef.uvAnimationXTile = (int)uvAnimationXTileIn.Value;
				// The same renderer instance is passed on after the change, so later blocks see
				// the new tile count.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
