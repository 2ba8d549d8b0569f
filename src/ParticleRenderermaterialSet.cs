namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// -------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : material [ParticleRenderer Set] // 
    // -------------------------------------------------- // 

    /// <summary>
    /// Sets material (Material) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("material", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets material (Material) property of ParticleRenderer")]
    public class ParticleRenderermaterialSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = material
		public Variable materialIn;

		// [OUTPUT] Result = ParticleRenderer
		public Variable ParticleRendererOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered so either result of In can be connected.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Sets material (Material) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// Null and wrong-typed inputs both yield null here and are reported as a NULL
			// renderer.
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
				// This is a reference cast, so a null input assigns a null material, while an
				// input of another type throws.
				ParticleRendererInRef.material = (Material)materialIn.Value;
				// The renderer is forwarded after the assignment so that chained blocks see the
				// new material.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
