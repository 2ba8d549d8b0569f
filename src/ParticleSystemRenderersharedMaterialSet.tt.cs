/*
 * Assigns a Material from an input variable to the sharedMaterial of a ParticleSystemRenderer,
 * forwards the same renderer on an output variable, and calls the unnamed trigger. A missing or
 * non-renderer first input stops the call with the fixed message and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("sharedMaterial", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets sharedMaterial (Material) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderersharedMaterialSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Expected to hold a Material or null.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable sharedMaterialIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderersharedMaterialSet()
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
// Because of the as cast, this is false for a wrong type as well as for an empty input.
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
// A null is accepted by the reference cast and assigned as is. Any non-Material value throws
// InvalidCastException before the output or a trigger is reached.
localVar.sharedMaterial = (Material)this.sharedMaterialIn.Value;
// Passes on the same object just changed, so chained blocks act on it.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
