/*
 * Writes a Vector2 from tileOffsetIn into the tileOffset of the SplatPrototype in SplatPrototypeIn
 * and forwards the same instance through SplatPrototypeOut. A missing or wrong-typed prototype
 * instead writes a fixed text to errorMessage and fires the Error trigger, leaving everything else
 * untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets tileOffset (Vector2) property of SplatPrototype
    /// </summary>
    [VisualLogicBlock("tileOffset", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Set")]
    [VisualLogicBlockDescription("Sets tileOffset (Vector2) property of SplatPrototype")]
    public class SplatPrototypetileOffsetSet : LogicBlock
    {
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeIn;
        /// <summary>
        /// tileOffset
        /// </summary>
        public Variable tileOffsetIn;
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeOut;
        /// <summary>
        /// errorMessage
        /// </summary>
        public Variable errorMessage;
		
		/// <summary>
		/// Registers the success and "Error" output triggers. The null branch of In fires "Error"
		/// by name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
        [EntryTrigger()]
        public void In()
        {
            // A null input and a value of another type both become null here.
            SplatPrototype thisObj = SplatPrototypeIn.Value as SplatPrototype;
			if (thisObj != null) {
                // tileOffsetIn has to hold a boxed Vector2. Unboxing null or any other type throws
                // before the property changes, and that exception is not routed to Error.
                thisObj.tileOffset = ((Vector2)tileOffsetIn.Value);
			    SplatPrototypeOut.Value = thisObj;
				ActivateTrigger();
            } else {
			    errorMessage.Value = "SplatPrototype is NULL";
				ActivateTrigger("Error");
			}
        }
    }
}
