/*
 * Reads the sharedMaterial of a ParticleSystemRenderer supplied through an input variable, stores
 * it in an output variable and calls the unnamed trigger. When the input does not cast to a
 * renderer, In sets the fixed error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return sharedMaterial (Material) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("sharedMaterial", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRenderersharedMaterialGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Left unchanged on the Error path, so it may still hold the result of an earlier call.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable sharedmaterialOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderersharedMaterialGet()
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
// Null both for an empty input and for any value that is not a ParticleSystemRenderer.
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
// Written before the trigger so whatever it runs can read it.
this.sharedmaterialOut.Value = localVar.sharedMaterial;
this.ActivateTrigger();
        }
    }
}
