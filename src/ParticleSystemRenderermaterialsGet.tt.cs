/*
 * Reads the Material[] materials of a ParticleSystemRenderer from an input variable, writes it to
 * an output variable and calls the unnamed trigger. A missing or wrongly typed input is reported
 * through the fixed error message and the Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return materials (Material[]) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("materials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRenderermaterialsGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Holds whatever array reference the getter returned; failures leave it untouched.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable materialsOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderermaterialsGet()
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
// The as cast gives null for both an empty input and a non-renderer, which the next check routes
// to Error.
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
// Set ahead of the trigger so it is ready for downstream blocks.
this.materialsOut.Value = localVar.materials;
this.ActivateTrigger();
        }
    }
}
