/*
 * Sets the receiveShadows flag of a ParticleSystemRenderer from a boolean input variable. It then
 * passes the same renderer on through an output variable and calls the unnamed trigger. A null or
 * non-renderer input yields the fixed message and the Error trigger; a bad flag value throws.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("receiveShadows", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererreceiveShadowsSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Must carry a boxed bool exactly.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable receiveShadowsIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererreceiveShadowsSet()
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
// Because of the as cast, this is false for an empty input and for a value of another type.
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
// Unboxing to bool accepts only a boxed bool. A boxed int 1 throws InvalidCastException and a null
// throws NullReferenceException, skipping the output and both triggers.
localVar.receiveShadows = (bool)this.receiveShadowsIn.Value;
// The changed renderer itself is what downstream blocks receive.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
