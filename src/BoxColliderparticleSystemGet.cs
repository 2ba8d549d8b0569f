using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    /// <summary>
    /// Graph block that reads the particleSystem property of a BoxCollider input and publishes it
    /// on particlesystemOut. Unlike its sibling blocks it carries no Obsolete mark.
    /// </summary>
    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of BoxCollider")]
    public class BoxColliderparticleSystemGet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable particlesystemOut;
        public Variable errorMessage;

        public BoxColliderparticleSystemGet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var _ext = true;
            // The as cast gives null both for an empty input and for a value of another type, so
            // both of these take the Error path.
            var variable56 = BoxColliderIn.Value as UnityEngine.BoxCollider;            
            var variable58 = variable56 != null;
            if(!variable58)
            {
                // On this path particlesystemOut is left unchanged and errorMessage carries the
                // reason.
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
            }
            else if(variable58 == _ext)
            {            
                // The output is written before the default trigger fires, so downstream blocks
                // read the new value.
                particlesystemOut.Value = variable56.particleSystem;
                ActivateTrigger();
            }
        }
    }
}
