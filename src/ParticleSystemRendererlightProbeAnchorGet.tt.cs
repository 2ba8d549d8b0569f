/*
 * Reads the lightProbeAnchor Transform of a ParticleSystemRenderer supplied through an input
 * variable and publishes it on an output variable before calling the unnamed trigger. When the
 * input does not resolve to a renderer, In writes a fixed message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("lightProbeAnchor", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererlightProbeAnchorGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        public Obvobex.Elrivik.Runtime.Variable lightprobeanchorOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererlightProbeAnchorGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            
var value = true;
// An as cast is used, not a direct cast. A wrong type therefore becomes null and is reported
// through Error rather than thrown.
var localVar = this.ParticleSystemRendererIn.Value as ParticleSystemRenderer;
var hasValue = localVar!=null;
if (!hasValue)
{
  this.errorMessage.Value = "ParticleSystemRenderer is NULL";
  this.ActivateTrigger("Error");
  return;
}
if (hasValue != value)
{
  return;
}
// The output is assigned before ActivateTrigger, so blocks run from that trigger see the new
// value.
this.lightprobeanchorOut.Value = localVar.lightProbeAnchor;
this.ActivateTrigger();
        }
    }
}
