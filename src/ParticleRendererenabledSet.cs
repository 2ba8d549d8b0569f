namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ---------------------------------------------- // 
    // VISUAL LOGIC BLOCK : enabled [ParticleRenderer Set] // 
    // ---------------------------------------------- // 

    /// <summary>
    /// Sets enabled (Boolean) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of ParticleRenderer")]
    public class ParticleRendererenabledSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = enabled
		public Variable enabledIn;

		// [OUTPUT] Result = ParticleRenderer
		public Variable ParticleRendererOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered so each outcome of In can be connected.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Sets enabled (Boolean) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// Null and wrong-typed inputs both become null here and report the same message.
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
				// The input must hold a boxed bool; a null input or another type such as an int
				// throws on unboxing.
				ParticleRendererInRef.enabled = (bool)enabledIn.Value;
				// The same renderer is forwarded so that later blocks see the changed visibility.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
