/*
 * Copies the constantForce property of the GUIElement on GUIElementIn to constantforceOut when In
 * fires. Input that is null, destroyed or not a GUIElement writes an error message and fires the
 * Error trigger registered in OnInitializeDefaultData.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GUIElement")]
    [VisualLogicBlock("constantForce", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [Obsolete()]
    public class GUIElementconstantForceGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable constantforceOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true; comparing it with valueIsNotNull below gives a plain else.
            bool condition = true;
            // as turns any non-GUIElement input into null, so the error text says NULL even for a
            // wrong type.
            GUIElement value = GUIElementIn.Value as GUIElement;
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                this.constantforceOut.Value = value.constantForce;
                this.ActivateTrigger();
            }
        }
    }
}
