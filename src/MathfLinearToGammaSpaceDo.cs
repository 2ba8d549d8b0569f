/*
 * Wraps Mathf.LinearToGammaSpace as a logic block: In converts a linear-space float to gamma
 * space, stores it in result and copies the input to valueOut, then activates Exit and the custom
 * triggers.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("LinearToGammaSpace", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.LinearToGammaSpace()

Input parameters:
 - value (Single)

Output parameters:
 - value (Single)
 - result (Single)
")]
    public class MathfLinearToGammaSpaceDo : LogicBlock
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
            // This reverses the gamma-to-linear curve, so a linear value of about 0.214 maps back
            // to roughly 0.5.
            result.Value = UnityEngine.Mathf.LinearToGammaSpace((float) valueIn.Value);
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
