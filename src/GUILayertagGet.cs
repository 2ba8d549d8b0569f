/*
 * Outputs the tag of a GUILayer, read through its Component base. In casts the input, sets
 * errorMessage and fires Error when the cast fails, and otherwise copies the tag string into
 * tagOut before firing the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("tag", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of GUILayer")]
    [Obsolete]
    public class GUILayertagGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable tagOut;
        public Variable errorMessage;

        public GUILayertagGet() : base() {}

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
            // With validInputs fixed at true this is just a null check on the cast result.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // A component's tag is the tag of the GameObject it belongs to, so this reports that
            // GameObject's tag.
            tagOut.Value = ((Component)v_GUILayerIn).tag;
            ActivateTrigger();
        }



        #endregion
    }
}
