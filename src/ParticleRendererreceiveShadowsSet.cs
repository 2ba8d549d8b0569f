namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ---------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : receiveShadows [ParticleRenderer Set] // 
    // ---------------------------------------------------------- // 

    /// <summary>
    /// Sets receiveShadows (Boolean) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("receiveShadows", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of ParticleRenderer")]
    public class ParticleRendererreceiveShadowsSet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;
		// [INPUT] Value = receiveShadows
		public Variable receiveShadowsIn;

		// [OUTPUT] Result = ParticleRenderer
		public Variable ParticleRendererOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered so either outcome of In can be wired.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Sets receiveShadows (Boolean) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A null input and an input of the wrong type are reported with the same message.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The Unity equality on this type also treats a destroyed renderer as null.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The input must be a boxed bool; null or another type throws on unboxing and
				// leaves the renderer unchanged.
				ParticleRendererInRef.receiveShadows = (bool)receiveShadowsIn.Value;
				// The same renderer instance is forwarded so that later blocks see the new shadow
				// setting.
				ParticleRendererOut.Value = ParticleRendererInRef;
				ActivateTrigger();
			}
        }
                
              
    }
}
