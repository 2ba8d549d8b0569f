/*
 * Renames a GUILayer and passes the same instance onward. In casts GUILayerIn, reports a null or
 * non-GUILayer value through errorMessage and the Error trigger, and otherwise assigns the string
 * in nameIn to the name property. It then writes the GUILayer to GUILayerOut for chaining and
 * fires the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("name", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Set")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of GUILayer")]
    public class GUILayernameSet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable nameIn;
        public Variable GUILayerOut;
        public Variable errorMessage;

        public GUILayernameSet() : base() {}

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
            // The instance is validated before nameIn is read, so a bad instance never touches the
            // name.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            ((UnityEngine.Object)v_GUILayerIn).name = (string)nameIn.Value;
            // The same, now renamed, instance is forwarded so further set blocks can act on it.
            GUILayerOut.Value = v_GUILayerIn;
            ActivateTrigger();
        }



        #endregion
    }
}
