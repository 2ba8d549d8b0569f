/*
 * Fetches the collider property from the GUIElement on GUIElementIn and outputs it on colliderOut
 * when In fires. OnInitializeDefaultData registers Exit and Error, and a null or wrongly typed
 * input fires Error with a fixed message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Return collider (Collider) property of GUIElement")]
    [VisualLogicBlock("collider", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [Obsolete()]
    public class GUIElementcolliderGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable colliderOut;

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
            // Through Unity's overloaded operator, a destroyed GUIElement also counts as null
            // here.
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                // Reached only with a live GUIElement, because condition is always true and so
                // matches valueIsNotNull here.
                this.colliderOut.Value = value.collider;
                this.ActivateTrigger();
            }
        }
    }
}
