namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// -------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : material [ParticleRenderer Get] // 
    // -------------------------------------------------- // 

    /// <summary>
    /// Return material (Material) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("material", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return material (Material) property of ParticleRenderer")]
    public class ParticleRenderermaterialGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = material
		public Variable materialOut;
		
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
        /// Return material (Material) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A missing input and a wrong-typed input both become null and take the Error branch.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The overloaded Unity equality also makes a destroyed renderer count as null.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// In Unity, reading "material" gives this renderer its own material instance, so
				// changes to the output do not reach other renderers that use the shared one.
				materialOut.Value = ParticleRendererInRef.material;
				ActivateTrigger();
			}
        }
                
              
    }
}
