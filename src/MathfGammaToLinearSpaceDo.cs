/*
 * Wraps Mathf.GammaToLinearSpace as a logic block: In converts a gamma-space float to linear
 * space, stores it in result and copies the input to valueOut, then activates Exit and the custom
 * triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GammaToLinearSpace", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.GammaToLinearSpace()

Input parameters:
 - value (Single)

Output parameters:
 - value (Single)
 - result (Single)
")]
    public class MathfGammaToLinearSpaceDo : LogicBlock
    {
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Follows the sRGB curve, so a gamma value of 0.5 becomes roughly 0.214 in linear
            // space.
            result.Value = UnityEngine.Mathf.GammaToLinearSpace((float) valueIn.Value);
            valueOut.Value = valueIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
