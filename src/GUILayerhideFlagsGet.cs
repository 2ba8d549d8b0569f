/*
 * Reads the hideFlags of a GUILayer, a property declared on UnityEngine.Object, and outputs it. In
 * validates the input with an as cast, reports a null or wrongly typed value through errorMessage
 * and the Error trigger, and otherwise writes the flags into hideflagsOut before the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of GUILayer")]
    [Obsolete]
    public class GUILayerhideFlagsGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable hideflagsOut;
        public Variable errorMessage;

        public GUILayerhideFlagsGet() : base() {}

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
            // With validInputs set to true, the test reduces to checking the cast result for null.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // The value is stored as a HideFlags enum, not an int, so readers of hideflagsOut
            // receive the enum type.
            hideflagsOut.Value = ((UnityEngine.Object)v_GUILayerIn).hideFlags;
            ActivateTrigger();
        }



        #endregion
    }
}
