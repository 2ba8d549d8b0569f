/*
 * Reads the animation component shortcut of a GUILayer and outputs it. In casts GUILayerIn to
 * GUILayer, reports a null or wrongly typed value through errorMessage and the Error trigger, and
 * otherwise writes the animation property into animationOut before the normal exit.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("animation", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of GUILayer")]
    [Obsolete]
    public class GUILayeranimationGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable animationOut;
		public Variable errorMessage;

		public GUILayeranimationGet() : base() {}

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
            // validInputs is true, so this condition holds exactly when the cast gave null.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // The cast to Component reaches the shortcut defined on Component; it yields null when
            // no such component is attached, and that null is passed on normally.
            animationOut.Value = ((Component)v_GUILayerIn).animation;
            ActivateTrigger();
        }



        #endregion
    }
}
