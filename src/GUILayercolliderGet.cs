/*
 * Reads the collider component shortcut of a GUILayer and outputs it. In casts the input, writes
 * "GUILayer is NULL" to errorMessage and fires Error when the cast fails, and otherwise copies the
 * collider reference into colliderOut before the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("collider", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of GUILayer")]
    [Obsolete]
    public class GUILayercolliderGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable colliderOut;
        public Variable errorMessage;

        public GUILayercolliderGet() : base() {}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #region Functionality


        [EntryTriggerAttribute]
        public void In()
        {

            var validInputs = true;
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            // The comparison against validInputs (always true here) is simply a null test on the
            // cast result.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Read through the Component base; when no collider is attached the output becomes
            // null rather than raising the Error trigger.
            colliderOut.Value = ((Component)v_GUILayerIn).collider;
            ActivateTrigger();
        }



        #endregion
    }
}
