/*
 * Reads the guiText component shortcut of a GUILayer and outputs it. In casts GUILayerIn, sends a
 * null or non-GUILayer value to the Error trigger after setting errorMessage, and otherwise writes
 * the shortcut result into guitextOut before firing the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("guiText", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of GUILayer")]
    public class GUILayerguiTextGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable guitextOut;
        public Variable errorMessage;

        public GUILayerguiTextGet() : base() {}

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
            // validInputs is true, so this branch is taken only when the cast returned null.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Read through Component; a missing GUIText component yields null here, which is
            // passed on through the normal exit, not the Error trigger.
            guitextOut.Value = ((Component)v_GUILayerIn).guiText;
            ActivateTrigger();
        }



        #endregion
    }
}
