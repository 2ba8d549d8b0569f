/*
 * Reads the Vector4 lightmapTilingOffset of a ParticleSystemRenderer from an input variable,
 * stores it in an output variable and calls the unnamed trigger. A missing or non-renderer input
 * instead writes the fixed error message and fires Error, leaving the output unchanged.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererlightmapTilingOffsetGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Keeps the last successfully read offset between calls.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable lightmaptilingoffsetOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererlightmapTilingOffsetGet()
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
// The as cast yields null for both an empty input and a value of another type, so each of them is
// reported the same way.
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
// Assigned before ActivateTrigger, so the value is ready when the trigger runs.
this.lightmaptilingoffsetOut.Value = localVar.lightmapTilingOffset;
this.ActivateTrigger();
        }
    }
}
