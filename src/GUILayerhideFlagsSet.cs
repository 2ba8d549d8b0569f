/*
 * Writes the hideFlags of a GUILayer and passes the same instance onward. In casts GUILayerIn,
 * fires Error with a message when that fails, and otherwise converts hideFlagsIn to HideFlags. It
 * assigns the flags, puts the modified GUILayer in GUILayerOut so later blocks can keep using it,
 * then fires the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of GUILayer")]
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Set")]
    [Obsolete]
    public class GUILayerhideFlagsSet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable hideFlagsIn;
        public Variable GUILayerOut;
        public Variable errorMessage;

        public GUILayerhideFlagsSet() : base() {}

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
            // A null or non-GUILayer value becomes null here and is routed to Error before
            // hideFlagsIn is read.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            ((UnityEngine.Object)v_GUILayerIn).hideFlags = (global::UnityEngine.HideFlags)(int)hideFlagsIn.Value;
            // Output is the same object that was just modified, letting set blocks be chained on
            // one instance.
            GUILayerOut.Value = v_GUILayerIn;
            ActivateTrigger();
        }



        #endregion
    }
}
