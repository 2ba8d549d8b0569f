/*
 * Copies a Vector2 from tileSizeIn into the tileSize of the SplatPrototype in SplatPrototypeIn and
 * forwards that same object through SplatPrototypeOut. When no SplatPrototype arrives, nothing is
 * modified, errorMessage gets a fixed text and the Error trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets tileSize (Vector2) property of SplatPrototype
    /// </summary>
    [VisualLogicBlock("tileSize", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Set")]
    [VisualLogicBlockDescription("Sets tileSize (Vector2) property of SplatPrototype")]
    public class SplatPrototypetileSizeSet : LogicBlock
    {
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeIn;
        /// <summary>
        /// tileSize
        /// </summary>
        public Variable tileSizeIn;
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeOut;
        /// <summary>
        /// errorMessage
        /// </summary>
        public Variable errorMessage;
		
		/// <summary>
		/// Registers the success and "Error" output triggers. The failure branch of In fires
		/// "Error" by name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
        [EntryTrigger()]
        public void In()
        {
            // Null and wrong-typed inputs both become null and end on Error.
            SplatPrototype thisObj = SplatPrototypeIn.Value as SplatPrototype;
			if (thisObj != null) {
                // tileSizeIn must carry a boxed Vector2. A null or differently typed value makes
                // the unboxing throw before the assignment, outside any catch.
                thisObj.tileSize = ((Vector2)tileSizeIn.Value);
			    SplatPrototypeOut.Value = thisObj;
				ActivateTrigger();
            } else {
			    errorMessage.Value = "SplatPrototype is NULL";
				ActivateTrigger("Error");
			}
        }
    }
}
