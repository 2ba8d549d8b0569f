namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ------------------------------------------------------ // 
    // VISUAL LOGIC BLOCK : castShadows [ParticleRenderer Set] // 
    // ------------------------------------------------------ // 

    /// <summary>
    /// Sets castShadows (Boolean) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("castShadows", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets castShadows (Boolean) property of ParticleRenderer")]
    public class ParticleRenderercastShadowsSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = castShadows
		public Variable castShadowsIn;

		// [OUTPUT] Result = ParticleRenderer
		public Variable ParticleRendererOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered so either outcome can be connected.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Sets castShadows (Boolean) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// The "as" cast makes null and wrong-typed inputs alike, and both are reported as a
			// NULL renderer.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The Unity equality on this type also makes a destroyed renderer count as null.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// Only a boxed bool unboxes here; a null input or any other boxed type throws
				// before the renderer is changed.
				ParticleRendererInRef.castShadows = (bool)castShadowsIn.Value;
				// The renderer is passed on after the write so that chained blocks use the updated
				// setting.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
