/*
 * Reads the particleSystem component shortcut of a GUILayer and outputs it. In casts GUILayerIn,
 * writes an error message and fires the Error trigger when the cast fails, and otherwise stores
 * the ParticleSystem reference in particlesystemOut before firing the normal exit trigger.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of GUILayer")]
    public class GUILayerparticleSystemGet : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable particlesystemOut;
        public Variable errorMessage;

        public GUILayerparticleSystemGet() : base() {}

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
            // validInputs stays true, so the condition is true exactly for a null cast result.
            if ((v_GUILayerIn != null) != validInputs)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }

            if ((v_GUILayerIn != null) != validInputs)
                return;
            // Read through the Component base; if no ParticleSystem is attached the output becomes
            // null and the normal exit still fires.
            particlesystemOut.Value = ((Component)v_GUILayerIn).particleSystem;
            ActivateTrigger();
        }



        #endregion
    }
}
