/*
 * Reads the tileOffset Vector2 of the SplatPrototype in SplatPrototypeIn into tileoffsetOut and
 * takes the success path. A missing or wrong-typed prototype leaves the output unchanged, writes a
 * fixed text to errorMessage and fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return tileOffset (Vector2) property of SplatPrototype
    /// </summary>
    [VisualLogicBlock("tileOffset", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Get")]
    [VisualLogicBlockDescription("Return tileOffset (Vector2) property of SplatPrototype")]
    public class SplatPrototypetileOffsetGet : LogicBlock
    {
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeIn;
        /// <summary>
        /// tileOffset
        /// </summary>
        public Variable tileoffsetOut;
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
            // Null and non-SplatPrototype inputs both turn into null here and take the error
            // branch.
            SplatPrototype thisObj = SplatPrototypeIn.Value as SplatPrototype;
			if (thisObj != null) {
                // Vector2 is a struct, so the output holds a boxed copy. Changing that copy later
                // does not alter the prototype's offset.
                tileoffsetOut.Value = thisObj.tileOffset;
				ActivateTrigger();
			} else {
			    errorMessage.Value = "SplatPrototype is NULL";
				ActivateTrigger("Error");
            }
        }
    }
}
