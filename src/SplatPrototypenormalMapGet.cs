/*
 * Reads the normalMap texture of the SplatPrototype passed in SplatPrototypeIn and writes it to
 * normalmapOut before taking the success path. When no usable prototype arrives, the output is
 * left untouched. errorMessage receives a fixed text and the Error trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return normalMap (Texture2D) property of SplatPrototype
    /// </summary>
    [VisualLogicBlock("normalMap", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Get")]
    [VisualLogicBlockDescription("Return normalMap (Texture2D) property of SplatPrototype")]
    public class SplatPrototypenormalMapGet : LogicBlock
    {
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeIn;
        /// <summary>
        /// normalmap
        /// </summary>
        public Variable normalmapOut;
        /// <summary>
        /// errorMessage
        /// </summary>
        public Variable errorMessage;
		
		/// <summary>
		/// Registers the success and "Error" output triggers. In fires the second one by name on
		/// bad input.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
        [EntryTrigger()]
        public void In()
        {
            // The as-cast gives null for a null input and also for a value that is not a
            // SplatPrototype, so both cases share the error branch.
            SplatPrototype thisObj = SplatPrototypeIn.Value as SplatPrototype;
			if (thisObj != null) {
                normalmapOut.Value = thisObj.normalMap;
				ActivateTrigger();
			} else {
			    errorMessage.Value = "SplatPrototype is NULL";
				ActivateTrigger("Error");
            }
        }
    }
}
