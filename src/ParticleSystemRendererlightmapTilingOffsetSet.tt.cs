/*
 * Writes a Vector4 taken from an input variable into the lightmapTilingOffset of a
 * ParticleSystemRenderer and forwards the same renderer on an output variable. It then calls the
 * unnamed trigger. A missing or wrongly typed renderer gives the fixed message and the Error
 * trigger; a bad offset value throws.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendererlightmapTilingOffsetSet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Must hold a boxed Vector4. Other vector types are not converted.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable lightmapTilingOffsetIn;

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererlightmapTilingOffsetSet()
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
// Unboxing requires exactly Vector4. A boxed Vector3 throws InvalidCastException and a null throws
// NullReferenceException, and either way the output and triggers are skipped.
localVar.lightmapTilingOffset = (Vector4)this.lightmapTilingOffsetIn.Value;
// The renderer is forwarded only after the assignment succeeds.
this.ParticleSystemRendererOut.Value = localVar;
this.ActivateTrigger();
        }
    }
}
