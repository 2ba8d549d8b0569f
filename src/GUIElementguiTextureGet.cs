/*
 * Outputs the guiTexture property of the GUIElement in GUIElementIn through guitextureOut when In
 * fires. OnInitializeDefaultData registers Exit and Error, and a null, destroyed or non-GUIElement
 * input takes the Error path.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("guiTexture", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GUIElement")]
    [Obsolete()]
    public class GUIElementguiTextureGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable guitextureOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool condition = true;
            GUIElement value = GUIElementIn.Value as GUIElement;
            // Unity's inequality operator treats a destroyed element as null, so reading the
            // property is skipped for it.
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                // Runs only on the not-null branch, because condition never changes from true.
                this.guitextureOut.Value = value.guiTexture;
                this.ActivateTrigger();
            }
        }
    }
}
