/*
 * Assigns a Transform from one input variable to the lightProbeAnchor of a ParticleSystemRenderer
 * taken from another. It then republishes the same renderer on an output variable, so further
 * blocks can chain from it. A null or non-renderer first input stops the call with a message and
 * the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("lightProbeAnchor", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendererlightProbeAnchorSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Must hold a Transform or null. No other type is converted.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable lightProbeAnchorIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererlightProbeAnchorSet()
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
// A null input passes the reference cast and clears the anchor. Any other type throws
// InvalidCastException before the output or any trigger is touched.
localVar.lightProbeAnchor = (Transform)this.lightProbeAnchorIn.Value;
// The output holds the same renderer object, so later blocks see the anchor just assigned.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
