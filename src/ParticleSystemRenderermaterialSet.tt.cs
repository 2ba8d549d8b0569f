/*
 * Assigns a Material from an input variable to the material of a ParticleSystemRenderer. It then
 * passes the same renderer on through an output variable and calls the unnamed trigger. A null or
 * non-renderer first input ends with the fixed message and Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets material (Material) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("material", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRenderermaterialSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Expected to hold a Material or null.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable materialIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderermaterialSet()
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
// A null passes the reference cast and is assigned as is. A value of any other type throws
// InvalidCastException, so no output or trigger follows.
localVar.material = (Material)this.materialIn.Value;
// The same renderer object, now changed, is made available for chaining.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
