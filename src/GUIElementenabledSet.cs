/*
 * Sets the enabled property on the GUIElement from GUIElementIn to the Boolean in enabledIn when
 * In fires. The same element is then output on GUIElementOut so later blocks can keep using it. A
 * null, destroyed or wrongly typed element sets errorMessage and fires Error, and in that case
 * nothing is changed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Sets enabled (Boolean) property of GUIElement")]
    [VisualLogicBlock("enabled", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Set")]
    [Obsolete()]
    public class GUIElementenabledSet : LogicBlock
    {
        public Variable GUIElementIn;

        /// <summary>
        /// Read only after the element check passes, and it must hold a boxed bool for the cast in
        /// In.
        /// </summary>
        public Variable enabledIn;

        public Variable GUIElementOut;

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
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                // The property is changed on the object itself, so the change shows wherever that
                // GUIElement is referenced.
                value.enabled = (bool)(this.enabledIn.Value);
                // Outputs the element that was just changed, not a new one.
                this.GUIElementOut.Value = value;
                this.ActivateTrigger();
            }
        }
    }
}
