/*
 * Reads the integer lightmapIndex of a ParticleSystemRenderer taken from an input variable, writes
 * it to an output variable and calls the unnamed trigger. A null input, or an input of another
 * type, ends with the fixed error message and the Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return lightmapIndex (Int32) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("lightmapIndex", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererlightmapIndexGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Updated only on success; the Error path leaves the previous value in place.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable lightmapindexOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererlightmapIndexGet()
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
// The as cast turns both an empty input and a non-renderer into null, so one check covers both.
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
// Written before the trigger fires, so downstream blocks read the fresh index.
this.lightmapindexOut.Value = localVar.lightmapIndex;
this.ActivateTrigger();
        }
    }
}
