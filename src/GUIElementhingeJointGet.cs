/*
 * Reads the hingeJoint property from the GUIElement on GUIElementIn and writes it to hingejointOut
 * when In fires. If the input is null, destroyed or of another type, In writes a fixed error
 * message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [Obsolete()]
    [VisualLogicBlock("hingeJoint", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of GUIElement")]
    public class GUIElementhingeJointGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable hingejointOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true, so the else-if below is effectively else.
            bool condition = true;
            // A value of any other type converts to null here instead of throwing.
            GUIElement value = GUIElementIn.Value as GUIElement;
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                this.hingejointOut.Value = value.hingeJoint;
                this.ActivateTrigger();
            }
        }
    }
}
