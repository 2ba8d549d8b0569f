/*
 * Assigns a Material[] from an input variable to the materials of a ParticleSystemRenderer and
 * forwards the same renderer on an output variable. It then calls the unnamed trigger. When the
 * renderer input is null or of another type, In writes the fixed message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets materials (Material[]) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("materials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRenderermaterialsSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Must hold a Material[] or null. A single Material is not wrapped.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable materialsIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderermaterialsSet()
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
// The cast checks the array's runtime type. An object[] filled with Materials, or a lone Material,
// throws InvalidCastException; a null passes through.
localVar.materials = (Material[])this.materialsIn.Value;
// Forwarded only after a successful assignment.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
