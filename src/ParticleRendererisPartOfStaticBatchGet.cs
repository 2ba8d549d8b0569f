namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// --------------------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : isPartOfStaticBatch [ParticleRenderer Get] // 
    // --------------------------------------------------------------------- // 

    /// <summary>
    /// Return isPartOfStaticBatch (Boolean) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of ParticleRenderer")]
    public class ParticleRendererisPartOfStaticBatchGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = isPartOfStaticBatch
		public Variable ispartofstaticbatchOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered although this block only reads a value.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return isPartOfStaticBatch (Boolean) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A missing input and an input of the wrong type both give null and report
			// "ParticleRenderer is NULL".
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The overloaded Unity equality also sends a destroyed renderer to Error.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The Boolean is boxed into the output and is read from the Renderer base class,
				// which is why the block is listed under Inherited.
				ispartofstaticbatchOut.Value = ParticleRendererInRef.isPartOfStaticBatch;
				ActivateTrigger();
			}
        }
                
              
    }
}
