/*
 * Reads the bounds of a ParticleSystemRenderer held in an input variable, stores it in an output
 * variable, and then calls ActivateTrigger with no name. If the input is missing or is not a
 * renderer, In sets an error message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return bounds (Bounds) property of ParticleSystemRenderer")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("bounds", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererboundsGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        public Obvobex.Elrivik.Runtime.Variable boundsOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererboundsGet()
        {
        }

        /// <summary>
        /// Registers the only two trigger names used by In: Exit and Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger()]
        public void In()
        {
            
var value = true;
// The as cast gives null both for an empty input and for a value of another type, so both cases
// end on the Error path.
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
// The output is set before the trigger fires, so it is already in place for whatever that trigger
// runs.
this.boundsOut.Value = localVar.bounds;
this.ActivateTrigger();
        }
    }
}
