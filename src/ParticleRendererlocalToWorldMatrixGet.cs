namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// --------------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : localToWorldMatrix [ParticleRenderer Get] // 
    // --------------------------------------------------------------- // 

    /// <summary>
    /// Return localToWorldMatrix (Matrix4x4) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("localToWorldMatrix", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of ParticleRenderer")]
    public class ParticleRendererlocalToWorldMatrixGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = localToWorldMatrix
		public Variable localtoworldmatrixOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// Both triggers are registered so either result of In can be wired.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return localToWorldMatrix (Matrix4x4) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// A null input and an input of another type are both reported as a NULL renderer.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// A destroyed renderer also compares equal to null through the Unity equality.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The matrix is a struct boxed into the output, so it is a snapshot of the
				// transform when the block runs.
				localtoworldmatrixOut.Value = ParticleRendererInRef.localToWorldMatrix;
				ActivateTrigger();
			}
        }
                
              
    }
}
