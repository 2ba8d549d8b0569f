/*
 * Reads the Boolean enabled property of the GUIElement on GUIElementIn into enabledOut when In
 * fires. A null, destroyed or non-GUIElement input sets errorMessage and fires Error instead,
 * using the triggers registered in OnInitializeDefaultData.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("enabled", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of GUIElement")]
    [Obsolete()]
    public class GUIElementenabledGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable enabledOut;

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
            // Any value that is not a GUIElement becomes null here and follows the Error branch.
            GUIElement value = GUIElementIn.Value as GUIElement;
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                // The bool is stored into the output Variable, and the no-argument ActivateTrigger
                // call marks success.
                this.enabledOut.Value = value.enabled;
                this.ActivateTrigger();
            }
        }
    }
}
