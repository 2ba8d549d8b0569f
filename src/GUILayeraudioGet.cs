/*
 * Reads the audio component shortcut of a GUILayer and passes it downstream. In validates the
 * input with an as cast, sends a null or non-GUILayer value to the Error trigger with a message,
 * and otherwise stores the AudioSource reference in audioOut and exits.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("audio", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of GUILayer")]
    public class GUILayeraudioGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable audioOut;
        public Variable errorMessage;

        public GUILayeraudioGet() : base() {}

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
            // With validInputs fixed at true, the branch runs only for a null cast result.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // The shortcut is read through Component; a GameObject without that component yields
            // null, which still exits normally.
            audioOut.Value = ((Component)v_GUILayerIn).audio;
            ActivateTrigger();
        }



        #endregion
    }
}
