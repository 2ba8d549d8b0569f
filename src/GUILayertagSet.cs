/*
 * Sets the tag on a GUILayer and passes the same instance onward. In casts GUILayerIn, reports a
 * null or wrongly typed value through errorMessage and the Error trigger, and otherwise assigns
 * the string in tagIn through the Component base. It then outputs the GUILayer in GUILayerOut and
 * fires the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("tag", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Set")]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of GUILayer")]
    public class GUILayertagSet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable tagIn;
        public Variable GUILayerOut;
        public Variable errorMessage;

        public GUILayertagSet() : base() {}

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
            // The instance is checked before tagIn is read, so a failed cast leaves every tag
            // untouched.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            ((Component)v_GUILayerIn).tag = (string)tagIn.Value;
            // The tagged instance itself is forwarded, letting later set blocks keep working on
            // the same object.
            GUILayerOut.Value = v_GUILayerIn;
            ActivateTrigger();
        }



        #endregion
    }
}
