/*
 * Reads the hingeJoint component shortcut of a GUILayer and outputs it. In casts GUILayerIn to
 * GUILayer, sends a failed cast to the Error trigger after setting errorMessage, and otherwise
 * writes the HingeJoint reference into hingejointOut and fires the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("hingeJoint", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of GUILayer")]
    public class GUILayerhingeJointGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable hingejointOut;
        public Variable errorMessage;

        public GUILayerhingeJointGet() : base() {}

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
            // validInputs is always true at this point, so the condition is a plain null check.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Reached through Component; a GameObject without a HingeJoint produces null here,
            // which still leaves through the normal exit.
            hingejointOut.Value = ((Component)v_GUILayerIn).hingeJoint;
            ActivateTrigger();
        }



        #endregion
    }
}
