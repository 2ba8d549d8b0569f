/*
 * Reads the networkView component shortcut of a GUILayer and outputs it. In casts GUILayerIn,
 * reports a null or mismatched value by setting errorMessage and firing Error, and otherwise
 * stores the NetworkView reference in networkviewOut before firing the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("networkView", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of GUILayer")]
    public class GUILayernetworkViewGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable networkviewOut;
        public Variable errorMessage;

        public GUILayernetworkViewGet() : base() {}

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
            // Because validInputs is true, this branch runs only when the as cast produced null.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Read through Component; with no NetworkView attached the output is null, delivered
            // through the normal exit rather than Error.
            networkviewOut.Value = ((Component)v_GUILayerIn).networkView;
            ActivateTrigger();
        }



        #endregion
    }
}
