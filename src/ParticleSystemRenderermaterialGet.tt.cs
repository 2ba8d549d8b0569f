/*
 * Reads the material of a ParticleSystemRenderer taken from an input variable and places it in an
 * output variable before calling the unnamed trigger. If the input is null or not a renderer, In
 * writes the fixed message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("material", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return material (Material) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderermaterialGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Not updated on the Error path, so it may still hold an earlier material.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable materialOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderermaterialGet()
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
// The as cast makes a wrong type look the same as null, so both end in the Error branch.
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
// Stored before the trigger fires, so blocks run by that trigger read this material.
this.materialOut.Value = localVar.material;
this.ActivateTrigger();
        }
    }
}
