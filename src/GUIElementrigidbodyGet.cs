/*
 * Reads the rigidbody property of the GUIElement on GUIElementIn and writes it to rigidbodyOut
 * when In fires. OnInitializeDefaultData registers Exit and Error, and a null, destroyed or
 * wrongly typed input fires Error with a fixed message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [Obsolete()]
    [VisualLogicBlock("rigidbody", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of GUIElement")]
    public class GUIElementrigidbodyGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable rigidbodyOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true, which makes the else-if a plain else.
            bool condition = true;
            GUIElement value = GUIElementIn.Value as GUIElement;
            // This comparison uses Unity's overload, so a destroyed element counts as null and
            // takes the Error branch.
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                this.rigidbodyOut.Value = value.rigidbody;
                this.ActivateTrigger();
            }
        }
    }
}
