/*
 * Wraps Mathf.PerlinNoise as a logic block: In samples 2D Perlin noise at (x, y), stores the
 * sample in result and copies both coordinates to their outputs, then activates Exit and the
 * custom triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("PerlinNoise", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.PerlinNoise()

Input parameters:
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - result (Single)
")]
    public class MathfPerlinNoiseDo : LogicBlock
    {
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The noise is deterministic, so the same x and y give the same sample, mostly within
            // 0..1. Coordinates that change slowly between calls give smoothly varying results.
            result.Value = UnityEngine.Mathf.PerlinNoise((float) xIn.Value, (float) yIn.Value);
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
