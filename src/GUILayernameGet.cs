/*
 * Outputs the name of a GUILayer, read from its UnityEngine.Object base. In casts the input,
 * writes "GUILayer is NULL" to errorMessage and fires Error when the cast fails, and otherwise
 * copies the name string into nameOut before the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("name", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of GUILayer")]
    public class GUILayernameGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable nameOut;
        public Variable errorMessage;

        public GUILayernameGet() : base() {}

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
            // An empty slot and a value of another type both fail the as cast and take this
            // branch.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // A component's name is the name of the GameObject it is attached to.
            nameOut.Value = ((UnityEngine.Object)v_GUILayerIn).name;
            ActivateTrigger();
        }



        #endregion
    }
}
