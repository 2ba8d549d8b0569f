namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ------------------------------------------------------ // 
    // VISUAL LOGIC BLOCK : castShadows [ParticleRenderer Get] // 
    // ------------------------------------------------------ // 

    /// <summary>
    /// Return castShadows (Boolean) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("castShadows", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return castShadows (Boolean) property of ParticleRenderer")]
    public class ParticleRenderercastShadowsGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = castShadows
		public Variable castshadowsOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both output triggers are registered so the editor can wire each result.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return castShadows (Boolean) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A missing input and a wrong-typed input both come out null and take the Error
			// branch.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The overloaded Unity equality also treats a destroyed renderer as null.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The Boolean is boxed into the output as a value taken when the block runs.
				castshadowsOut.Value = ParticleRendererInRef.castShadows;
				ActivateTrigger();
			}
        }
                
              
    }
}
