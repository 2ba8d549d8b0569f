/*
 * Reads the renderer component shortcut of a GUILayer and outputs it. In casts GUILayerIn to
 * GUILayer, reports a failed cast through errorMessage and the Error trigger, and otherwise writes
 * the Renderer reference into rendererOut before firing the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("renderer", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of GUILayer")]
    [Obsolete]
    public class GUILayerrendererGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable rendererOut;
        public Variable errorMessage;

        public GUILayerrendererGet() : base() {}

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
            // A missing value and a value of another type both arrive here as null after the as
            // cast.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Reached through Component; when no Renderer is attached the output is null and no
            // error is raised.
            rendererOut.Value = ((Component)v_GUILayerIn).renderer;
            ActivateTrigger();
        }



        #endregion
    }
}
