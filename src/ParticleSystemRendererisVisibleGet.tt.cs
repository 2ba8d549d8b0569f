/*
 * Copies the isVisible flag of a ParticleSystemRenderer from an input variable into an output
 * variable and then calls the unnamed trigger. A null or wrongly typed input ends with a message
 * and the Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("isVisible", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return isVisible (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererisVisibleGet : Obvobex.Elrivik.Runtime.LogicBlock
    {

        public Obvobex.Elrivik.Runtime.Variable ParticleSystemRendererIn;

        /// <summary>
        /// Holds the last flag that was read. The Error path leaves it as it was, so a failed call
        /// can leave a stale value from an earlier run.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable isvisibleOut;
        
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public ParticleSystemRendererisVisibleGet()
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
  // The message is stored before Error fires, so handlers reached through Error can read it.
  this.errorMessage.Value = "ParticleSystemRenderer is NULL";
  this.ActivateTrigger("Error");
  return;
}
if (hasValue != value)
{
  return;
}
this.isvisibleOut.Value = localVar.isVisible;
this.ActivateTrigger();
        }
    }
}
