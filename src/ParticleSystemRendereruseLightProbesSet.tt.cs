/*
 * Sets the useLightProbes flag of a ParticleSystemRenderer from a boolean input variable. It then
 * forwards the same renderer on an output variable and calls the unnamed trigger. A null or
 * non-renderer input ends with the fixed message and the Error trigger; a bad flag throws.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("useLightProbes", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendereruseLightProbesSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Must hold a boxed bool exactly.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable useLightProbesIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendereruseLightProbesSet()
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
// The as cast makes a wrong type indistinguishable from an empty input, so both take the Error
// branch.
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
// Unboxing accepts only a boxed bool. A boxed int 0 throws InvalidCastException and a null throws
// NullReferenceException, so neither the output nor any trigger is set.
localVar.useLightProbes = (bool)this.useLightProbesIn.Value;
// The same renderer object carries the new flag to chained blocks.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
