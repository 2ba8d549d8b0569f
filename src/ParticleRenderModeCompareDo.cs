/*
 * Compares two ParticleRenderMode values for equality as a visual logic block, storing the bool in
 * result and branching on it.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Compares the two ParticleRenderMode enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ParticleRenderMode", ParentName = "ParticleRenderMode Do")]
    public class ParticleRenderModeCompareDo : LogicBlock {

        public Variable lhs;
        public Variable rhs;
        public Variable result;
        
        public ParticleRenderModeCompareDo () {
        }

        public override void OnInitializeDefaultData () {
            RegisterOutputTrigger ("TRUE");
            RegisterOutputTrigger ("FALSE");
        }

        [EntryTrigger]
        public void In () {
            // Both inputs are unboxed to ParticleRenderMode, so a null throws
            // NullReferenceException and a string or other unrelated type throws
            // InvalidCastException.
            result.Value = ((ParticleRenderMode)lhs.Value == (ParticleRenderMode)rhs.Value);
            // The true branch calls ActivateTrigger with no name; only the false branch names its
            // trigger.
            if ((bool)result.Value) {
                ActivateTrigger ();
            } else {
                ActivateTrigger ("FALSE");
            }
        }
    }
}
