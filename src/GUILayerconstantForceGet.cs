/*
 * Reads the constantForce component shortcut of a GUILayer and outputs it. In converts GUILayerIn
 * with an as cast, routes a null or mismatched value to the Error trigger with a message, and
 * otherwise writes the result to constantforceOut and fires the normal exit trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("constantForce", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of GUILayer")]
    [Obsolete]
    public class GUILayerconstantForceGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable constantforceOut;
        public Variable errorMessage;

        public GUILayerconstantForceGet() : base() {}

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
            // An empty slot or a value that is not a GUILayer both become null here.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Accessed through Component; if the GameObject has no such component the output is
            // null and the normal exit still fires, so downstream blocks must handle null.
            constantforceOut.Value = ((Component)v_GUILayerIn).constantForce;
            ActivateTrigger();
        }



        #endregion
    }
}
