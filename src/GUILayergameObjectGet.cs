/*
 * Outputs the GameObject that a GUILayer component is attached to. In casts the input to GUILayer,
 * reports a failed cast through errorMessage and the Error trigger, and otherwise writes the
 * owning GameObject into gameobjectOut and fires the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("gameObject", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of GUILayer")]
    [Obsolete]
    public class GUILayergameObjectGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable gameobjectOut;
        public Variable errorMessage;

        public GUILayergameObjectGet() : base() {}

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
            // The as cast turns both a missing and a wrongly typed input into null.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // A component is always attached to a GameObject, so once the null check passes this
            // reference comes from the live component.
            gameobjectOut.Value = ((Component)v_GUILayerIn).gameObject;
            ActivateTrigger();
        }



        #endregion
    }
}
