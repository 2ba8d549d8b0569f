/*
 * Reads the transform of a ParticleSystemRenderer from an input variable, stores it in an output
 * variable and calls the unnamed trigger. A missing or non-renderer input instead gives the fixed
 * message and the Error trigger. The class carries System.Obsolete, so C# code that names it gets
 * a compiler warning, but In runs as normal.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return transform (Transform) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("transform", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [System.ObsoleteAttribute()]
    public class ParticleSystemRenderertransformGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Updated only on success; the Error path keeps the old value.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable transformOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRenderertransformGet()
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
// The as cast returns null for both an empty input and a non-renderer value.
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
// The output is set before the trigger fires, so downstream blocks read the new Transform.
this.transformOut.Value = localVar.transform;
this.ActivateTrigger();
        }
    }
}
