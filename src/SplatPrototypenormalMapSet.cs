/*
 * Sets the normalMap of the SplatPrototype in SplatPrototypeIn from normalMapIn, then hands the
 * same instance on through SplatPrototypeOut so further blocks can chain on it. A null or
 * wrong-typed prototype changes nothing and takes the Error trigger with a fixed message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets normalMap (Texture2D) property of SplatPrototype
    /// </summary>
    [VisualLogicBlock("normalMap", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Set")]
    [VisualLogicBlockDescription("Sets normalMap (Texture2D) property of SplatPrototype")]
    public class SplatPrototypenormalMapSet : LogicBlock
    {
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeIn;
        /// <summary>
        /// normalMap
        /// </summary>
        public Variable normalMapIn;
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeOut;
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
            // A value that is null or of another type becomes null here and is routed to Error.
            SplatPrototype thisObj = SplatPrototypeIn.Value as SplatPrototype;
			if (thisObj != null) {
                // The prototype is changed in place, so every holder of this reference sees the
                // new map. A null normalMapIn sets the map to null, while a non-texture value
                // makes the cast throw, and nothing here catches it.
                thisObj.normalMap = ((Texture2D)normalMapIn.Value);
			    SplatPrototypeOut.Value = thisObj;
				ActivateTrigger();
            } else {
			    errorMessage.Value = "SplatPrototype is NULL";
				ActivateTrigger("Error");
			}
        }
    }
}
