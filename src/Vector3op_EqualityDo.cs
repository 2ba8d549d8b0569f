/*
 * Compares two Vector3 inputs with Unity's equality operator when triggered and writes the bool to
 * result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Equality", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_EqualityDo : LogicBlock
    {


        public Variable lhsIn;
        public Variable rhsIn;
        public Variable result;
        public Vector3op_EqualityDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        [EntryTrigger]
        public void In()
        {
            Vector3 vec0 = (Vector3)(lhsIn.Value);
            Vector3 vec1 = (Vector3)(rhsIn.Value);
            // Unity's == treats vectors that differ by only a tiny amount as equal, so results of
            // different float arithmetic can compare true without being bit-for-bit identical.
            result.Value = vec0 == vec1;
            ActivateTrigger();
        }
    }
}
