/*
 * Returns the light property of the GUIElement on GUIElementIn through lightOut when In fires. A
 * null, destroyed or wrongly typed input fires the Error trigger registered in
 * OnInitializeDefaultData, with a fixed message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("light", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return light (Light) property of GUIElement")]
    [Obsolete()]
    public class GUIElementlightGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable lightOut;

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
            // as gives null for a non-GUIElement, and that case is reported as NULL.
            GUIElement value = GUIElementIn.Value as GUIElement;
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                // Reached only with a non-null element, since condition is constantly true.
                this.lightOut.Value = value.light;
                this.ActivateTrigger();
            }
        }
    }
}
