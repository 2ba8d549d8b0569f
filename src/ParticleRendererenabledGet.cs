namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ---------------------------------------------- // 
    // VISUAL LOGIC BLOCK : enabled [ParticleRenderer Get] // 
    // ---------------------------------------------- // 

    /// <summary>
    /// Return enabled (Boolean) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of ParticleRenderer")]
    public class ParticleRendererenabledGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = enabled
		public Variable enabledOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// "Exit" and "Error" are both registered for wiring in the editor.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return enabled (Boolean) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// The "as" cast gives null for a missing input and for a wrong type, and both go to
			// Error.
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
				// The Boolean is boxed into the output as a value and does not follow later
				// toggles of the renderer.
				enabledOut.Value = ParticleRendererInRef.enabled;
				ActivateTrigger();
			}
        }
                
              
    }
}
