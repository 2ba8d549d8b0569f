/*
 * Reads the Material[] sharedMaterials of a ParticleSystemRenderer from an input variable, writes
 * it to an output variable and calls the unnamed trigger. A null or non-renderer input gives the
 * fixed error message and the Error trigger instead, and the output keeps its previous value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("sharedMaterials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderersharedMaterialsGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Holds the array reference returned by the getter from the last successful call.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable sharedmaterialsOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderersharedMaterialsGet()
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
// The as cast gives null for an empty input and for any non-renderer, so both reach Error.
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
// Assigned before ActivateTrigger so the array is in place when the trigger runs.
this.sharedmaterialsOut.Value = localVar.sharedMaterials;
this.ActivateTrigger();
        }
    }
}
