namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// --------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : uvAnimationYTile [ParticleRenderer Get] // 
    // --------------------------------------------------------- // 

    /// <summary>
    /// Return uvAnimationYTile (Int32) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("uvAnimationYTile", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return uvAnimationYTile (Int32) property of ParticleRenderer")]
    public class ParticleRendereruvAnimationYTileGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = uvAnimationYTile
		public Variable uvanimationytileOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both "Exit" and "Error" are registered so the editor can wire either outcome of In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return uvAnimationYTile (Int32) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A null input and an input that is not a ParticleRenderer both give null here and go
			// to the Error trigger.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The Unity equality on ParticleRenderer makes a destroyed renderer compare equal to
			// null as well.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The Int32 value is boxed into the output, so later changes to the renderer do
				// not alter it.
				uvanimationytileOut.Value = ParticleRendererInRef.uvAnimationYTile;
				ActivateTrigger();
			}
        }
                
              
    }
}
