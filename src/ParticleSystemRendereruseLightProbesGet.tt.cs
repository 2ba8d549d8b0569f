/*
 * Reads the useLightProbes flag of a ParticleSystemRenderer taken from an input variable, writes
 * it to an output variable and calls the unnamed trigger. If the input is null or not a renderer,
 * In stores the fixed error message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("useLightProbes", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return useLightProbes (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRendereruseLightProbesGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Keeps the last flag read; a failed call does not reset it.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable uselightprobesOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendereruseLightProbesGet()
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
// The as cast yields null for an empty input and for a value of another type, and both are sent to
// Error.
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
// Stored before ActivateTrigger so the flag is ready when the trigger runs.
this.uselightprobesOut.Value = localVar.useLightProbes;
this.ActivateTrigger();
        }
    }
}
