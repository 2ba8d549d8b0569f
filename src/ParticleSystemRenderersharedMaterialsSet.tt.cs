/*
 * Assigns a Material[] from an input variable to the sharedMaterials of a ParticleSystemRenderer
 * and forwards the same renderer on an output variable. It then calls the unnamed trigger. An
 * unusable renderer input gives the fixed message and the Error trigger, while a badly typed array
 * throws.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("sharedMaterials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderersharedMaterialsSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Must hold a Material[] or null.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable sharedMaterialsIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderersharedMaterialsSet()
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
// The as cast folds an empty input and a wrongly typed value into one null case.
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
// The runtime array type must be Material[]. An object[] holding Materials or a single Material
// throws InvalidCastException, while null passes the cast.
localVar.sharedMaterials = (Material[])this.sharedMaterialsIn.Value;
// Forwarded only once the assignment has succeeded.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
