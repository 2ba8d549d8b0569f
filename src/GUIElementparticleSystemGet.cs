/*
 * Reads the particleSystem property of the GUIElement on GUIElementIn into particlesystemOut when
 * In fires. OnInitializeDefaultData registers Exit and Error, and a null, destroyed or wrongly
 * typed input takes the Error path with a fixed message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("particleSystem", "UnityEngine/GUIElement", ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of GUIElement")]
    public class GUIElementparticleSystemGet : LogicBlock
    {
        public Variable GUIElementIn;

        public Variable particlesystemOut;

        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Always true, so the second branch runs exactly when the first does not.
            bool condition = true;
            GUIElement value = GUIElementIn.Value as GUIElement;
            // Unity's overloaded operator makes destroyed elements compare as null, so the
            // property is never read from them.
            bool valueIsNotNull = value != null;
            if (!valueIsNotNull)
            {
                this.errorMessage.Value = "GUIElement is NULL";
                this.ActivateTrigger("Error");
            }
            else if (valueIsNotNull == condition)
            {
                this.particlesystemOut.Value = value.particleSystem;
                this.ActivateTrigger();
            }
        }
    }
}
