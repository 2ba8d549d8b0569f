namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// --------------------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : worldToLocalMatrix [ParticleRenderer Get] // 
    // --------------------------------------------------------------- // 

    /// <summary>
    /// Return worldToLocalMatrix (Matrix4x4) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("worldToLocalMatrix", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of ParticleRenderer")]
    public class ParticleRendererworldToLocalMatrixGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = worldToLocalMatrix
		public Variable worldtolocalmatrixOut;
		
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
        /// Return worldToLocalMatrix (Matrix4x4) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// Null and wrong-typed inputs alike come out null here and go to the Error trigger.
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
				// Matrix4x4 is a struct, so the output holds a boxed copy taken at this moment,
				// and it does not track later movement of the object.
				worldtolocalmatrixOut.Value = ParticleRendererInRef.worldToLocalMatrix;
				ActivateTrigger();
			}
        }
                
              
    }
}
