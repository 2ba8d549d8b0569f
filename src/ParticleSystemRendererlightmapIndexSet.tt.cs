/*
 * Sets the lightmapIndex of a ParticleSystemRenderer from an integer input variable. It then
 * passes that same renderer on through an output variable and calls the unnamed trigger. Without a
 * usable renderer it writes the fixed message and fires Error; a badly typed index throws instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("lightmapIndex", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererlightmapIndexSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Must carry a boxed int exactly.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable lightmapIndexIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererlightmapIndexSet()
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
// Unboxing demands that exact type. A boxed long 3 throws InvalidCastException and a null throws
// NullReferenceException, so neither the output nor any trigger is set.
localVar.lightmapIndex = (int)this.lightmapIndexIn.Value;
// The same renderer object is forwarded, so later blocks see the new index.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
