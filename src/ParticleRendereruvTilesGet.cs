namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	// 
	// On Initialize default data, register triggers
	// 
	// ------------------------------------------------- // 
    // VISUAL LOGIC BLOCK : uvTiles [ParticleRenderer Get] // 
    // ------------------------------------------------- // 

    /// <summary>
    /// Return uvTiles (Rect[]) property of ParticleRenderer
    /// </summary>
    [VisualLogicBlock("uvTiles", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return uvTiles (Rect[]) property of ParticleRenderer")]
    public class ParticleRendereruvTilesGet : LogicBlock
    {
		// [INPUT] Value = ParticleRenderer
		public Variable ParticleRendererIn;

		// [OUTPUT] Result = uvTiles
		public Variable uvtilesOut;
		
		// [OUTPUT] Eror message
		public Variable errorMessage;

			
		/// <summary>
		/// "Exit" and "Error" are both registered so either result can be wired in the editor.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

        /// <summary>
        /// Return uvTiles (Rect[]) property of ParticleRenderer
        /// </summary>
		[EntryTrigger()]
        public void In()  
        {
			bool expected = true;
			// The "as" cast makes null and wrong-typed inputs alike, and both end on the Error
			// trigger.
			ParticleRenderer ParticleRendererInRef = ParticleRendererIn.Value as ParticleRenderer;
			// The Unity equality also treats a destroyed renderer as null here.
			bool actual = ParticleRendererInRef != null;
			if (actual != expected)
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			} 
			else if (actual == expected) 
			{
				// The array reference returned by the property is placed in the output as it
				// stands.
				uvtilesOut.Value = ParticleRendererInRef.uvTiles;
				ActivateTrigger();
			}
        }
                
              
    }
}
