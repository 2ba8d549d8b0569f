/*
 * Wraps Mathf.IsPowerOfTwo as a branching block: In stores the test in result and copies the input
 * to valueOut. It sends flow to one of two registered triggers, TRUE or FALSE, instead of a single
 * Exit.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("IsPowerOfTwo", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescriptionAttribute(@"Mathf.IsPowerOfTwo()

Input parameters:
 - value (Int32)

Output parameters:
 - value (Int32)
 - result (Boolean)
")]
    public class MathfIsPowerOfTwoDo : LogicBlock
    {
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Example: 64 gives true and 65 gives false.
            result.Value = UnityEngine.Mathf.IsPowerOfTwo((int) valueIn.Value);
            valueOut.Value = valueIn.Value;
            // A true result takes the parameterless ActivateTrigger call and a false one names
            // FALSE; no custom triggers are activated here.
            if ((bool) result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
