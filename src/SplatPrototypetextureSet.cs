/*
 * Assigns the Texture2D from textureIn to the texture of the SplatPrototype in SplatPrototypeIn,
 * then passes that same object out through SplatPrototypeOut for chaining. When SplatPrototypeIn
 * holds no SplatPrototype, the object stays as it was, errorMessage gets a fixed text, and the
 * Error trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets texture (Texture2D) property of SplatPrototype
    /// </summary>
    [VisualLogicBlock("texture", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Set")]
    [VisualLogicBlockDescription("Sets texture (Texture2D) property of SplatPrototype")]
    public class SplatPrototypetextureSet : LogicBlock
    {
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeIn;
        /// <summary>
        /// texture
        /// </summary>
        public Variable textureIn;
        /// <summary>
        /// SplatPrototype
        /// </summary>
        public Variable SplatPrototypeOut;
        /// <summary>
        /// errorMessage
        /// </summary>
        public Variable errorMessage;
		
		/// <summary>
		/// Registers the success and "Error" output triggers. "Error" is fired by name from In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
        [EntryTrigger()]
        public void In()
        {
            // The as-cast folds a null input and an input of another type into one null check.
            SplatPrototype thisObj = SplatPrototypeIn.Value as SplatPrototype;
			if (thisObj != null) {
                // The change lands on the shared instance rather than a copy. A null textureIn
                // clears the texture, while a value of another type throws from the cast without
                // being caught here.
                thisObj.texture = ((Texture2D)textureIn.Value);
			    SplatPrototypeOut.Value = thisObj;
				ActivateTrigger();
            } else {
			    errorMessage.Value = "SplatPrototype is NULL";
				ActivateTrigger("Error");
			}
        }
    }
}
