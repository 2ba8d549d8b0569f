/*
 * Copies the networkView property of the GUIElement on GUIElementIn to networkviewOut when In
 * fires. OnInitializeDefaultData registers Exit and Error, and a null, destroyed or non-GUIElement
 * input leads to Error with a fixed message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("networkView", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of GUIElement")]
    [Obsolete()]
    public class GUIElementnetworkViewGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable networkviewOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true, which turns the else-if into a plain else.
            bool condition = true;
            GUIElement value = GUIElementIn.Value as GUIElement;
            // The overloaded Unity inequality also flags destroyed elements as null here.
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                this.networkviewOut.Value = value.networkView;
                this.ActivateTrigger();
            }
        }
    }
}
