/*
 * Reads the guiTexture component shortcut of a GUILayer and outputs it. In casts the incoming
 * value, reports a failed cast by setting errorMessage and firing Error, and otherwise stores the
 * shortcut result in guitextureOut before firing the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("guiTexture", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of GUILayer")]
    public class GUILayerguiTextureGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable guitextureOut;
        public Variable errorMessage;

        public GUILayerguiTextureGet() : base() {}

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
            // Both null and values of other types end up here, since the as cast returns null for
            // either.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Accessed through Component; without an attached GUITexture the output is null and
            // the block still exits normally.
            guitextureOut.Value = ((Component)v_GUILayerIn).guiTexture;
            ActivateTrigger();
        }



        #endregion
    }
}
