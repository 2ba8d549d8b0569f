/*
 * Compares two WrapMode enumeration values by their integer values and writes the bool to result.
 * If they are equal the default trigger fires; if not, FALSE fires.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/WrapMode",
    ParentName = "WrapMode Do")]
    [VisualLogicBlockDescription(
        "Compares the two WrapMode enumerations"
    )]
    public class WrapModeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both sides are cast to int, so two different enum names with the same underlying
            // value compare as equal.
            result.Value = ( (int)(lhs.Value) == (int)(rhs.Value));
            if ((Boolean)(result.Value))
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
