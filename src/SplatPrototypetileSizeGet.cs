/*
 * Reads the tileSize Vector2 of the SplatPrototype given in SplatPrototypeIn into tilesizeOut,
 * then takes the success path. Without a usable prototype the output stays as it was, errorMessage
 * receives a fixed text and the Error trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return tileSize (Vector2) property of SplatPrototype
    /// </summary>
    [VisualLogicBlock("tileSize", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Get")]
    [VisualLogicBlockDescription("Return tileSize (Vector2) property of SplatPrototype")]
    public class SplatPrototypetileSizeGet : LogicBlock
    {
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeIn;
        /// <summary>
        /// tilesize
        /// </summary>
        public Variable tilesizeOut;
        /// <summary>
        /// errorMessage
        /// </summary>
        public Variable errorMessage;
		
		/// <summary>
		/// Registers the success and "Error" output triggers. In fires "Error" by name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
        [EntryTrigger()]
        public void In()
        {
            // The as-cast sends both a null value and a non-SplatPrototype value down the error
            // branch.
            SplatPrototype thisObj = SplatPrototypeIn.Value as SplatPrototype;
			if (thisObj != null) {
                // The struct is boxed into the output as a copy, so edits to it do not reach the
                // prototype.
                tilesizeOut.Value = thisObj.tileSize;
				ActivateTrigger();
			} else {
			    errorMessage.Value = "SplatPrototype is NULL";
				ActivateTrigger("Error");
            }
        }
    }
}
