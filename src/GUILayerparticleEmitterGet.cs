/*
 * Reads the particleEmitter component shortcut of a GUILayer and outputs it. In converts
 * GUILayerIn with an as cast, sends a null or wrongly typed value to the Error trigger with a
 * message in errorMessage, and otherwise writes the shortcut result into particleemitterOut before
 * firing the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of GUILayer")]
    public class GUILayerparticleEmitterGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable particleemitterOut;
        public Variable errorMessage;

        public GUILayerparticleEmitterGet() : base() {}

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
            // The as cast maps both a missing input and a non-GUILayer value to null, which lands
            // here.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Accessed through Component; a GameObject without that component gives null, still
            // followed by the normal exit, so consumers must check for null.
            particleemitterOut.Value = ((Component)v_GUILayerIn).particleEmitter;
            ActivateTrigger();
        }



        #endregion
    }
}
